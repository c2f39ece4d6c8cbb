/*
 * Destroys each shared-library entity once it is flagged FBDestroyed. FacebookSystems adds it
 * last, so flags set by the finishing systems earlier in the same pass are acted on before the
 * next pass.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.Unity;
using UnityEngine;

/// <summary>
/// FBClearSystem.cs
/// Destroys all entities that are not shared between scenes
/// </summary>
namespace Selrolor.Entitas.Facebook
{
	public class FBClearSystem : ReactiveSystem<SharedLibraryEntity>
	{
		public FBClearSystem( Contexts context ) : base( context.sharedLibrary )
		{

		}

		protected override ICollector<SharedLibraryEntity> GetTrigger( IContext<SharedLibraryEntity> context )
		{
			return context.CreateCollector( SharedLibraryMatcher.FBDestroyed.Added() );
		}

		protected override bool Filter( SharedLibraryEntity entity )
		{
			return entity.isFBDestroyed;
		}

		protected override void Execute( List<SharedLibraryEntity> entities )
		{
			foreach ( var entity in entities )
			{
				entity.Destroy();
			}
		}


	}
}
