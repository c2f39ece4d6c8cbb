/*
 * Lets the player pick friends and send them a lives request through the Facebook entity system.
 * Picks arrive through AddOrRemoveFriendFromList into a duplicate-free list that is reset on each
 * enable. The Ask button creates a send entity. The listener entity registered in Start receives
 * OnSendObjectToFriendsFinished, which stores the requested ids on success and refreshes the
 * scroller in every case.
 */
using System.Collections.Generic;
using Selrolor.Entitas.Facebook;
using Selrolor.Helpers;
using UnityEngine;

public class AskLivesDialog : BaseDialog, IFBDataSentToFriendsFinishedListener, IFriendsListDialog
{
    [SerializeField]
    private AskLivesScrollerController scrollerController;

    private UIButton sendRequestButton;
    private SharedLibraryEntity listener;

    private List<string> idsOfSelectedFriends = new List<string>();

    public event GenericAction OnSelectAllAction;
    public event GenericAction OnDeselectAllAction;

    private void Start()
    {
        sendRequestButton = this.GetUIComponent<UIButton>("Panel/AskButton");
        sendRequestButton.AddPressedListener(SendRequest, name, null);
        listener = Contexts.sharedInstance.sharedLibrary.CreateEntity();
        listener.AddFBSendDataToFriendsFinishedListener(this);
    }

    protected override void OnEnable()
    {
        // A fresh list each time the dialog opens, so earlier picks are not sent again.
        idsOfSelectedFriends = new List<string>();
        base.OnEnable();
    }

    private void OnDestroy()
    {
        // Destroys the listener entity, so no finished callbacks target a destroyed dialog.
        listener.Destroy();
    }

    public void OnSelectAllClick(bool selected)
    {
        if(selected)
        {
            GenericEventHandlerHelper.Fire(OnSelectAllAction);
        }
        else
        {
            GenericEventHandlerHelper.Fire(OnDeselectAllAction);
        }
    }

    public void AddOrRemoveFriendFromList(bool add, string id)
    {
        if(add)
        {
            // Adding an id already present, or removing one that is absent, changes nothing, so
            // duplicates never enter the list.
            if(!idsOfSelectedFriends.Contains(id))
            {
                idsOfSelectedFriends.Add(id);
            }
        }
        else
        {
            if(idsOfSelectedFriends.Contains(id))
            {
                idsOfSelectedFriends.Remove(id);
            }
        }
    }

    private void SendRequest()
    {
        if(idsOfSelectedFriends.Count == 0)
        {
            return;
        }

        var requestData = new FBRequestData("LivesRequest", "LivesRequest", "Request lives from friends!");
        FacebookExtensions.CreateSendDataToFriendsEntity(Contexts.sharedInstance.sharedLibrary, idsOfSelectedFriends, requestData);
    }

    public void OnSendObjectToFriendsFinished(bool success)
    {
        if(success)
        {
            RequestedLivesStoredData.SaveRequests(idsOfSelectedFriends);
        }

        scrollerController.OnGetFriendsProfilesFinished(true);
    }
}
