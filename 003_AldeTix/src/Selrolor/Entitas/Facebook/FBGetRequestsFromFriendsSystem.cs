/*
 * Turns a validated request for incoming app requests into a Graph API call for me/apprequests,
 * stored as FBApiCall on the same entity. FBGetRequestsFromFriendsFinishedSystem handles the
 * result.
 */
using System.Collections.Generic;
using Entitas;
using Facebook.Unity;

namespace Selrolor.Entitas.Facebook
{
    public class FBGetRequestsFromFriendsSystem : ReactiveSystem<SharedLibraryEntity>
    {
        private const string QUERY_FOR_GETTING_REQUESTS = "me/apprequests";
        
        public FBGetRequestsFromFriendsSystem(Contexts context) : base(context.sharedLibrary)
        {
        }

        protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
        {
            return context.CreateCollector(SharedLibraryMatcher.FBStatusValidationPassed.Added());
        }

        protected override bool Filter(SharedLibraryEntity entity)
        {
            // Both flags are needed, since FBStatusValidationPassed is shared by every kind of
            // request and this system issues only the apprequests query.
            return entity.isFBStatusValidationPassed && entity.isFBGetRequestsFromFriends;
        }

        protected override void Execute(List<SharedLibraryEntity> entities)
        {
            foreach (SharedLibraryEntity e in entities)
            {
                string query = QUERY_FOR_GETTING_REQUESTS;
                e.AddFBApiCall(query, HttpMethod.GET);
            }
        }
    }
}
