/*
 * Turns a validated friends-list request into a Graph API call for me/friends. The call is stored
 * as FBApiCall on the request entity, and FBGetFriendsFinishedSystem completes it later.
 */
using System.Collections.Generic;
using Entitas;
using Facebook.Unity;

namespace Selrolor.Entitas.Facebook
{
    public class FBGetFriendsSystem : ReactiveSystem<SharedLibraryEntity>
    {
        private const string QUERY_FOR_GETTING_FRIENDS = "me/friends";

        public FBGetFriendsSystem(Contexts context) : base(context.sharedLibrary)
        {
        }

        protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
        {
            // Fires when FBStatusValidationSystem marks a request as passed; a request given
            // FBRequestFailed instead is not collected here.
            return context.CreateCollector(SharedLibraryMatcher.FBStatusValidationPassed.Added());
        }

        protected override bool Filter(SharedLibraryEntity entity)
        {
            return entity.isFBStatusValidationPassed && entity.isFBFriendsProfilesRequest;
        }

		protected override void Execute(List<SharedLibraryEntity> entities)
		{
			foreach (SharedLibraryEntity e in entities)
			{
				string query = QUERY_FOR_GETTING_FRIENDS;
				e.AddFBApiCall(query, HttpMethod.GET);
			}
		}
    }
}
