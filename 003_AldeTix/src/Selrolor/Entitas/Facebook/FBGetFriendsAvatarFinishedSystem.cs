/*
 * Completes a friend-avatar request. When a request entity carrying FBFriendsAvatarRequest has
 * passed or failed validation, the texture from its Graph result is stored as FBAvatar on the
 * FBProfile entity with the same id. Every avatar listener is then told the outcome, and the
 * request entity is flagged FBDestroyed. The request itself is built by FBGetFriendsAvatarSystem.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Facebook.Unity;
using UnityEngine;

namespace Selrolor.Entitas.Facebook
{
	public class FBGetFriendsAvatarFinishedSystem : ReactiveSystem<SharedLibraryEntity>
	{
		private IGroup<SharedLibraryEntity> getAvatarListeners;
        private IGroup<SharedLibraryEntity> friendProfilesGroup;

        public FBGetFriendsAvatarFinishedSystem(Contexts context) : base(context.sharedLibrary)
		{
			getAvatarListeners = context.sharedLibrary.GetGroup(SharedLibraryMatcher.FBFriendsAvatarResponceListener);
            friendProfilesGroup = context.sharedLibrary.GetGroup(SharedLibraryMatcher.FBProfile);
		}

		protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
		{
			return context.CreateCollector(
				SharedLibraryMatcher.AnyOf(SharedLibraryMatcher.FBRequestResultValidationPassed, SharedLibraryMatcher.FBRequestFailed).Added());
		}

		protected override bool Filter(SharedLibraryEntity entity)
		{
			return FacebookService.EntityIsAfterValidationProcess(entity) && entity.hasFBFriendsAvatarRequest;
		}

		protected override void Execute(List<SharedLibraryEntity> entities)
		{
			foreach (SharedLibraryEntity e in entities)
			{
				// FBRequestFailed is the only failure signal; an entity without it is treated as
				// having a usable FBRequestsResult.
				bool success = !e.isFBRequestFailed;
				
                string id = e.fBFriendsAvatarRequest.FriendsId;

				if (success)
				{
					IGraphResult result = (IGraphResult) e.fBRequestsResult.Result;

                    // Profiles are matched by id in a linear search over the FBProfile group. A
                    // missing profile only logs a warning, and listeners still hear success.
                    SharedLibraryEntity friendProfile = friendProfilesGroup.GetEntities().FirstOrDefault(p => p.fBProfile.Id.Equals(id));
                    if (friendProfile == null)
                    {
                        FacebookLogs.LogMessage("Couldn't find profile with given id! Continuing", LogType.Warning);
                    }
                    else if (!friendProfile.hasFBAvatar)
                    {
                        // An avatar already present is kept, so a repeated request for the same
                        // friend does not replace it.
                        friendProfile.AddFBAvatar(result.Texture);
                    }
				}
				
				SharedLibraryEntity[] listeners = getAvatarListeners.GetEntities();
				foreach (SharedLibraryEntity listener in listeners)
				{
					listener.fBFriendsAvatarResponceListener.Listener.OnReceivedFriendsAvatar(success, id);
				}
				
				e.isFBDestroyed = true;
			}
		}
	}
}
