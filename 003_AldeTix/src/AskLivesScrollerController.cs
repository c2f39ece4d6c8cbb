/*
 * Fills the ask-lives scroller. Each enable posts a get-friends request entity, and the listener
 * entity made in Awake routes the finished response to OnGetFriendsProfilesFinished, which
 * initialises the scroller with the ask-lives provider; disabling resets the scroller.
 */
using Selrolor.Entitas.Facebook;
using Selrolor.UI;
using UnityEngine;

public class AskLivesScrollerController : MonoBehaviour, IFBGetFriendsProfilesFinishedListener
{
    [SerializeField]
    private DynamicScrollerController ElementScrollerList;

    private AskLivesFromScrollServiceProvider ScrollServiceProvider { get; set; }

    private SharedLibraryEntity onFriendsReceivedListener;

    private void Awake()
    {
        // The listener entity lives as long as this component and is destroyed in OnDestroy.
        onFriendsReceivedListener = Contexts.sharedInstance.sharedLibrary.CreateEntity();
        onFriendsReceivedListener.AddFBFriendsProfilesResponceListener(this);
    }

    private void OnDestroy()
    {
        onFriendsReceivedListener.Destroy();
    }

    private void OnEnable()
    {
        if (ScrollServiceProvider == null)
        {
            ScrollServiceProvider = new AskLivesFromScrollServiceProvider();
        }

        FacebookExtensions.CreateGetFriendsRequestEntity(Contexts.sharedInstance.sharedLibrary);
    }

    private void OnDisable()
    {
        ElementScrollerList.Reset();
    }

    public void ReactOnFriendsReceived()
    {
        ElementScrollerList.Init(ScrollServiceProvider, false, 0);
    }

    /// <summary>
    /// The scroller is filled whether or not the request succeeded, from whatever profiles the
    /// group already holds.
    /// </summary>
    public void OnGetFriendsProfilesFinished(bool success)
    {
        ElementScrollerList.Init(ScrollServiceProvider, false, 0);
    }
}
