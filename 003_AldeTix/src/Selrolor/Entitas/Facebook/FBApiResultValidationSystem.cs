/*
 * Sorts each Graph API result added to a shared-library entity by flagging it
 * FBRequestResultValidationPassed when FacebookService.RequestEndedWithSuccess accepts it, and
 * FBRequestFailed otherwise. The two flags are exclusive. They trigger the finishing systems such
 * as FBDeleteRequestsFinishedSystem.
 */
using Entitas;
using System.Collections.Generic;

namespace Selrolor.Entitas.Facebook
{
	public class FBApiResultValidationSystem : ReactiveSystem<SharedLibraryEntity>
	{
		public FBApiResultValidationSystem( Contexts context ) : base( context.sharedLibrary )
		{

		}

		protected override ICollector<SharedLibraryEntity> GetTrigger( IContext<SharedLibraryEntity> context )
		{
			return context.CreateCollector( SharedLibraryMatcher.FBRequestsResult.Added() );
		}

		protected override bool Filter( SharedLibraryEntity entity )
		{
			return entity.hasFBRequestsResult;
		}

		protected override void Execute( List<SharedLibraryEntity> entities )
		{
			foreach ( var entity in entities )
			{
				if ( FacebookService.RequestEndedWithSuccess( entity.fBRequestsResult.Result ) )
				{
					entity.isFBRequestResultValidationPassed = true;
				}
				else
				{
					entity.isFBRequestFailed = true;
				}
			}
		}
	}
}
