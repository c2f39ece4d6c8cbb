/*
 * Fills the received-lives scroll list from FacebookRequestsService each time the object is
 * enabled. When Facebook is initialized and logged in, it first requests friends' profiles and
 * builds the list in the profiles-finished callback, so rows can use profile ids. Otherwise it
 * builds the list right away. Disabling resets the list.
 */
using UnityEngine;
using Selrolor.UI;
using AldeTix.Services;
using Selrolor.Entitas.Facebook;
using Facebook.Unity;
namespace AldeTix.Map.UI
{

	public class ReceivedLivesScrollerController : MonoBehaviour, IFBGetFriendsProfilesFinishedListener
	{
		private FacebookRequestsService Service { get; set; }

		[SerializeField]
		private DynamicScrollerController ElementScrollerList;

		private SharedLibraryEntity onFriendsReceivedListener;

		private void Awake()
		{
			onFriendsReceivedListener = Contexts.sharedInstance.sharedLibrary.CreateEntity();
			onFriendsReceivedListener.AddFBFriendsProfilesResponceListener(this);
		}

		private void OnDestroy()
		{
			onFriendsReceivedListener.Destroy();
		}

		private void OnEnable()
		{
			Service = ServiceRegistry.Get<FacebookRequestsService>();

			if (FB.IsInitialized == true && FB.IsLoggedIn == true)
			{
				FacebookExtensions.CreateGetFriendsRequestEntity(Contexts.sharedInstance.sharedLibrary);
			}
			else
			{
				ElementScrollerList.Init(Service, false);
			}
		}

		private void OnDisable()
		{
			ElementScrollerList.Reset();
		}

		public void OnGetFriendsProfilesFinished(bool success)
		{
			// The list is built whatever the success value; senders without a profile fall back to
			// the ids stored with their entries.
			ElementScrollerList.Init(Service, false);
		}
	}
}
