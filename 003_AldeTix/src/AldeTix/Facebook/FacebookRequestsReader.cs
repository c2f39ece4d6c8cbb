/*
 * Turns Facebook requests received from friends into stored gift lives. On Start it registers
 * itself for login-finished and requests-fetched events. A finished login triggers a fetch of
 * friends' requests. When that fetch finishes, every FBDataReceivedFromFriend entity is copied
 * into a DataFromFriendList and handed to FacebookRequestsService. A delete entity is then created
 * for the request ids that were read.
 */
using Selrolor.Entitas.Facebook;
using AldeTix.Data;
using AldeTix.Services;
using System.Collections.Generic;
using UnityEngine;


namespace AldeTix.Facebook
{
    public class FacebookRequestsReader : MonoBehaviour,
		IFBLoginFinishedListener,
		IFBGetRequestsFromFriendsFinishedListener
	{
		private void Start()
		{
			Contexts.sharedInstance.sharedLibrary.CreateEntity().AddFBLoginFinishedListener(this);
			Contexts.sharedInstance.sharedLibrary.CreateEntity().AddFBGetRequestsFromFriendsFinishedListener(this);
		}

		public void OnLoginFinished(bool success)
		{
			// The fetch is queued whatever the value of success.
			FacebookExtensions.CreateGetRequestsFromFriendsEntity(Contexts.sharedInstance.sharedLibrary);
		}

		public void OnGettingRequestsFromFriendsFinished(bool success)
		{
			var requestEntities = Contexts.sharedInstance.sharedLibrary.GetGroup(SharedLibraryMatcher.FBDataReceivedFromFriend).GetEntities();
			// The ids are collected in the same pass as the data, so the delete request covers
			// exactly the entities read here.
			List<string> requestsIds = new List<string>();
			DataFromFriendList dataFromFriendList = new DataFromFriendList();
			foreach (var receiveDataFromFriend in requestEntities)
			{
				dataFromFriendList.List.Add(new Aldetix.Data.DataFromFriend(
					receiveDataFromFriend.fBDataReceivedFromFriend.SendersId,
					receiveDataFromFriend.fBDataReceivedFromFriend.SendersName,
					receiveDataFromFriend.fBDataReceivedFromFriend.Data));
				requestsIds.Add(receiveDataFromFriend.fBDataReceivedFromFriend.RequestsId);
			}
			var facebookRequestsService = ServiceRegistry.Get<FacebookRequestsService>();
			facebookRequestsService.UpdateGiftLives(dataFromFriendList);

			FacebookExtensions.CreateDeleteRequestsEntity(Contexts.sharedInstance.sharedLibrary, requestsIds);
		}
	}
}
