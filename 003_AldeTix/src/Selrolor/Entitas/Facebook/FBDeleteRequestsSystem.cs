/*
 * Turns an entity carrying FBDeleteRequests into a Graph DELETE call once it passes status
 * validation. It builds a query of "?ids=" followed by the request ids joined with commas, then
 * adds FBApiCall so FBCreateApiRequestSystem sends it.
 */
using Entitas;
using Facebook.Unity;

/// <summary>
/// FBDeleteRequestsSystem.cs 
/// Creates a delete request for the earlier received request and requests the deletion of the received data
/// </summary>

namespace Selrolor.Entitas.Facebook
{
    public class FBDeleteRequestsSystem : ReactiveSystem<SharedLibraryEntity>
    {
        private const string IDS_CHAIN_KEY = "?ids=";
        private const string COMMA = ",";

        public FBDeleteRequestsSystem( Contexts context ) : base( context.sharedLibrary )
        {

        }

        protected override ICollector<SharedLibraryEntity> GetTrigger( IContext<SharedLibraryEntity> context )
        {
            return context.CreateCollector(
                SharedLibraryMatcher.FBStatusValidationPassed.Added()
            );
        }

        protected override bool Filter( SharedLibraryEntity entity )
        {
            return entity.isFBStatusValidationPassed && entity.hasFBDeleteRequests;
        }

        protected override void Execute( System.Collections.Generic.List<SharedLibraryEntity> entities )
        {
            foreach ( var entity in entities )
            {
                var query = IDS_CHAIN_KEY;

                // A comma goes after every id except the last. Ids 11 and 22 give "?ids=11,22",
                // and an empty list leaves just "?ids=".
                for ( int i = 0; i < entity.fBDeleteRequests.RequestIds.Count; i++ )
                {
                    if ( i < entity.fBDeleteRequests.RequestIds.Count - 1 )
                    {
                        query += entity.fBDeleteRequests.RequestIds[i] + COMMA;
                    }
                    else
                    {
                        query += entity.fBDeleteRequests.RequestIds[i];
                    }
                }

                // FBCreateApiRequestSystem is added after this system in FacebookSystems. Its
                // collector already holds this entity when that system runs later in the same
                // pass.
                entity.AddFBApiCall( query, HttpMethod.DELETE );
            }
        }
    }
}
