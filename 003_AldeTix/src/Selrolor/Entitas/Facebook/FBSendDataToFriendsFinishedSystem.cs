/*
 * Completes a send-to-friends request. When an entity with FBSendDataToFriends has passed or
 * failed validation, every FBSendDataToFriendsFinishedListener is told whether it succeeded, and
 * the entity is flagged FBDestroyed. The request is sent by FBSendDataToFriendsSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	public class FBSendDataToFriendsFinishedSystem : ReactiveSystem<SharedLibraryEntity>
	{
		private IGroup<SharedLibraryEntity> sendDataToFriendsFinishedListeners;
		
		public FBSendDataToFriendsFinishedSystem(Contexts context) : base(context.sharedLibrary)
		{
			sendDataToFriendsFinishedListeners = context.sharedLibrary.GetGroup(SharedLibraryMatcher.FBSendDataToFriendsFinishedListener);
		}

		protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
		{
			return context.CreateCollector(
				SharedLibraryMatcher.AnyOf(SharedLibraryMatcher.FBRequestResultValidationPassed ,SharedLibraryMatcher.FBRequestFailed).Added());
		}

		protected override bool Filter(SharedLibraryEntity entity)
		{
			return FacebookService.EntityIsAfterValidationProcess(entity) && entity.hasFBSendDataToFriends;
		}

		protected override void Execute(List<SharedLibraryEntity> entities)
		{
			foreach (SharedLibraryEntity e in entities)
			{
				SharedLibraryEntity[] listeners = sendDataToFriendsFinishedListeners.GetEntities();
				foreach (SharedLibraryEntity listener in listeners)
				{
					// The outcome is just whether FBRequestFailed is absent; the result payload
					// itself is not inspected.
					listener.fBSendDataToFriendsFinishedListener.Listener.OnSendObjectToFriendsFinished(!e.isFBRequestFailed);
				}
				
				e.isFBDestroyed = true;
			}
		}
	}
}
