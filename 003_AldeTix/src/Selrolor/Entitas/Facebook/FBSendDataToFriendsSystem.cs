/*
 * Sends an app request using the title, body, recipient ids and data from FBSendDataToFriends once
 * the entity passes status validation. The reply from the SDK is stored as FBRequestsResult on
 * that same entity.
 */
using System.Collections.Generic;
using Entitas;
using Facebook.Unity;

namespace Selrolor.Entitas.Facebook
{
	public class FBSendDataToFriendsSystem : ReactiveSystem<SharedLibraryEntity>
	{
		public FBSendDataToFriendsSystem(Contexts context) : base(context.sharedLibrary)
		{
		}

		protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
		{
			return context.CreateCollector(SharedLibraryMatcher.FBStatusValidationPassed.Added());
		}

		protected override bool Filter(SharedLibraryEntity entity)
		{
			return entity.isFBStatusValidationPassed && entity.hasFBSendDataToFriends;
		}

		protected override void Execute(List<SharedLibraryEntity> entities)
		{
			foreach (SharedLibraryEntity e in entities)
			{
				FBSendDataToFriendsComponent component = e.fBSendDataToFriends;
				
				string title = component.MessagesTitle;
				string message = component.MessagesBody;
				List<string> friendsIds = component.FriendsIds;
				string data = component.Data;

                // The callback captures this iteration's entity, so each reply lands on the entity
                // that sent it. FBSendDataToFriendsFinishedSystem reacts only after that result
                // gains FBRequestResultValidationPassed or FBRequestFailed.
                FB.AppRequest(message: message, to: friendsIds, data: data, title: title, callback: result =>
                {
                    e.AddFBRequestsResult(result);
                });
			}
		}
	}
}
