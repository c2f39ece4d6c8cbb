/*
 * Fills the send-lives friend list. The controller posts a get-friends request entity on each
 * enable, and a listener entity made in Awake routes the finished response back so the scroller is
 * initialised with SentLivesToScrollServiceProvider; disabling resets the scroller. The provider
 * rebuilds its rows on every call from stored sent-lives data, leaving out friends who already got
 * a life.
 */
using Entitas;
using Selrolor.Entitas.Facebook;
using Selrolor.UI;
using AldeTix.Facebook;
using UnityEngine;

namespace Selrolor.UI.Samples
{
    public class SendLivesScrollerController : MonoBehaviour, IFBGetFriendsProfilesFinishedListener
    {
        [SerializeField]
        private DynamicScrollerController ElementScrollerList;

        private SentLivesToScrollServiceProvider ScrollServiceProvider { get; set; }

        private SharedLibraryEntity onFriendsReceivedListener;

        private void Awake()
        {
            // The entity only carries the listener component and is destroyed with this component.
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
                // Made once and reused across enables; it reloads data on each call, so reuse does
                // not keep stale rows.
                ScrollServiceProvider = new SentLivesToScrollServiceProvider();
            }

            FacebookExtensions.CreateGetFriendsRequestEntity(Contexts.sharedInstance.sharedLibrary);
        }

        private void OnDisable()
        {
            ElementScrollerList.Reset();
        }

        /// <summary>
        /// Public entry that refills the scroller the same way as the profiles response.
        /// </summary>
        public void ReactOnFriendsReceived()
        {
            ElementScrollerList.Init(ScrollServiceProvider, false, 0);
        }

        public void OnGetFriendsProfilesFinished(bool success)
        {
            // Runs whether or not the request succeeded, showing whichever profiles the group
            // already holds.
            ElementScrollerList.Init(ScrollServiceProvider, false, 0);
        }
    }

    public class SentLivesToScrollServiceProvider : IServiceListDataProvider
    {
        private IGroup<SharedLibraryEntity> friends;

        public void GetElementCount(System.Action<int> _onElementCountReceived)
        {
            // Loaded fresh on each call, so a life recorded as sent between the count and the
            // fetch changes the rows.
            RemoteLivesStoredData storedData = StoredSentLivesHandler.LoadSentLives();
            friends = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile);
            System.Collections.Generic.List<SharedLibraryEntity> entities = StoredSentLivesHandler.FilterOutFriendsWithLiveSent(friends.GetEntities(), storedData);
            int count = entities == null ? 0 : entities.Count;

            _onElementCountReceived(count);
        }

        public void GetSomeElements(int count, int first, OnReceivedListCallback listResultCallback)
        {
            RemoteLivesStoredData storedData = StoredSentLivesHandler.LoadSentLives();

            friends = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile);

            // Friends with a life already sent are dropped, as GetElementCount drops them.
            System.Collections.Generic.List<SharedLibraryEntity> entities = StoredSentLivesHandler.FilterOutFriendsWithLiveSent(friends.GetEntities(), storedData);

            // An empty result reaches the callback as null.
            if (entities == null || entities.Count == 0)
            {
                listResultCallback(null);
                return;
            }

            System.Collections.Generic.List<IGetNumber> entitiesGetNumber = new System.Collections.Generic.List<IGetNumber>();

            for (int i = 0; i < entities.Count; ++i)
            {
                // Each row is numbered by its position in the filtered list and starts without an
                // avatar.
                ElementData elementData = new ElementData(i, entities[i].fBProfile.Id, entities[i].fBProfile.Name, null);

                entitiesGetNumber.Add(elementData);
            }

            listResultCallback(entitiesGetNumber);
        }
    }
}
