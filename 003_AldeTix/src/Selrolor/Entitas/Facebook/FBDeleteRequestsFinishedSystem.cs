/*
 * Handles a delete-requests call once its result has been marked passed or failed. It flags each
 * matching received-request entity for destruction and calls OnDeletingRequestsFinished on every
 * registered listener with the success flag. It then flags the delete entity itself, leaving the
 * actual destruction to FBClearSystem.
 */
using System.Linq;
using Entitas;

/// <summary>
/// FBDeleteRequestsFinishedSystem.cs 
/// Sends notifications to registered facade related to fb requests deleting request 
/// </summary>
namespace Selrolor.Entitas.Facebook
{
    public class FBDeleteRequestsFinishedSystem : ReactiveSystem<SharedLibraryEntity>
    {
        /// <summary>
        /// Groups are created once in the constructor; Entitas keeps them current as entities gain
        /// or lose the matched components.
        /// </summary>
        private IGroup<SharedLibraryEntity> deletingRequestsFinishedListeners;
        private IGroup<SharedLibraryEntity> requests;

        public FBDeleteRequestsFinishedSystem(Contexts context) : base(context.sharedLibrary)
        {
            deletingRequestsFinishedListeners =
                context.sharedLibrary
                    .GetGroup(SharedLibraryMatcher.FBDeletingRequestsFinishedListener);
            requests = context.sharedLibrary.GetGroup(SharedLibraryMatcher.FBDataReceivedFromFriend);
        }

        protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
        {
            return context.CreateCollector(
                SharedLibraryMatcher.AnyOf(
                    SharedLibraryMatcher.FBRequestResultValidationPassed,
                    SharedLibraryMatcher.FBRequestFailed
                ).Added());
        }

        protected override bool Filter(SharedLibraryEntity entity)
        {
            // Requiring FBDeleteRequests means other API calls that finish validation are ignored
            // here.
            return FacebookService.EntityIsAfterValidationProcess(entity) && entity.hasFBDeleteRequests;
        }

        protected override void Execute(System.Collections.Generic.List<SharedLibraryEntity> entities)
        {
            foreach (var entity in entities)
            {
                foreach (var id in entity.fBDeleteRequests.RequestIds)
                {
                    // A linear search over the received requests for each id. Only the first match
                    // is flagged, and it is flagged whether the delete succeeded or failed.
                    SharedLibraryEntity e = requests.GetEntities().FirstOrDefault(r => r.fBDataReceivedFromFriend.RequestsId.Equals(id));
                    if (e != null)
                    {
                        e.isFBDestroyed = true;
                    }
                }

                // The delete counts as a success when it was not flagged failed, which means it
                // passed validation.
                var success = !entity.isFBRequestFailed;

                var listeners = deletingRequestsFinishedListeners.GetEntities();
                foreach (var listenerEntity in listeners)
                {
                    listenerEntity.fBDeletingRequestsFinishedListener.Listener
                        .OnDeletingRequestsFinished(success);
                }

                entity.isFBDestroyed = true;
            }
        }
    }
}
