/*
 * Dialog that lets the player pick friends and send them lives through a social request. Start
 * wires the send button and creates a shared-library entity that listens for the send result, and
 * OnDestroy destroys that entity. The scroller items report picks through
 * AddOrRemoveFriendFromList and react to the select-all events. SendRequest hands the selected ids
 * to a new send entity. The result comes back in OnSendObjectToFriendsFinished.
 */
using System.Collections.Generic;
using Selrolor.Entitas.Facebook;
using Selrolor.Helpers;
using AldeTix.Facebook;
using AldeTix.Services;
using Selrolor.UI.Samples;
using AldeTix.Data;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class SendLivesDialog : BaseDialog, IFBDataSentToFriendsFinishedListener, IFriendsListDialog
    {
        [SerializeField]
        private SendLivesScrollerController scrollerController;

        private UIButton sendRequestButton;
        private List<string> idsOfSelectedFriends = new List<string>();

        private SharedLibraryEntity listener;

        public event GenericAction OnSelectAllAction;

        public event GenericAction OnDeselectAllAction;

        private void Start()
        {
            this.sendRequestButton = this.GetUIComponent<UIButton>("Panel/SendButton");
            this.sendRequestButton.AddPressedListener(this.SendRequest, this.name);
            this.listener = Contexts.sharedInstance.sharedLibrary.CreateEntity();
            this.listener.AddFBSendDataToFriendsFinishedListener(this);
        }
        
        /// <summary>
        /// The selection is replaced with an empty list each time the dialog is shown, so earlier
        /// picks do not carry over.
        /// </summary>
        protected override void OnEnable()
        {
            this.idsOfSelectedFriends = new List<string>();
            base.OnEnable();
        }

        private void OnDestroy()
        {
            this.listener.Destroy();
        }

        public void OnSelectAllClick(bool selected)
        {
            if (selected)
            {
                this.OnSelectAllAction.Fire();
            }
            else
            {
                this.OnDeselectAllAction.Fire();
            }
        }

        /// <summary>
        /// Keeps the list free of duplicates. Removing an id that is not selected does nothing.
        /// </summary>
        public void AddOrRemoveFriendFromList(bool add, string id)
        {
            if (add)
            {
                if (!idsOfSelectedFriends.Contains(id))
                {
                    idsOfSelectedFriends.Add(id);
                }
            }
            else
            {
                if (idsOfSelectedFriends.Contains(id))
                {
                    idsOfSelectedFriends.Remove(id);
                }
            }
        }

        /// <summary>
        /// Does nothing when no friend is selected. Otherwise it passes the selected list itself,
        /// not a copy, to the send entity.
        /// </summary>
        private void SendRequest()
        {
            if (this.idsOfSelectedFriends.Count == 0)
            {
                return;
            }

            FBRequestData requestData = new FBRequestData("LivesSend", "LivesSend", "Send lifes to friends");
            Contexts.sharedInstance.sharedLibrary.CreateSendDataToFriendsEntity(this.idsOfSelectedFriends, requestData);
        }
        
        /// <summary>
        /// Sent lives are stored only when the send succeeded. The friends list is refreshed with
        /// true whether or not it did.
        /// </summary>
        public void OnSendObjectToFriendsFinished(bool success)
        {
            if (success)
            {
                StoredSentLivesHandler.SaveSentLives(this.idsOfSelectedFriends);
            }
            
            this.scrollerController.OnGetFriendsProfilesFinished(true);
        }
    }
}
