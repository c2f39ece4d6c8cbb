/*
 * Starts SDK initialization when an FBInitialize entity appears and reports completion by creating
 * an FBInitializationFinished entity for FBInitializationFinishedSystem. The triggering entity is
 * flagged FBDestroyed straight away, without waiting for the callback.
 */
using System.Collections.Generic;
using Entitas;
using Facebook.Unity;
using UnityEngine;

namespace Selrolor.Entitas.Facebook
{
	public sealed class FBInitializationSystem : ReactiveSystem<SharedLibraryEntity>
	{
        private SharedLibraryContext libraryContext;
		
		public FBInitializationSystem(Contexts context) : base(context.sharedLibrary)
		{
            libraryContext = context.sharedLibrary;
		}

		protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
		{
			return context.CreateCollector(SharedLibraryMatcher.FBInitialize.Added());
		}

		protected override bool Filter(SharedLibraryEntity entity)
		{
			return entity.isFBInitialize;
		}

		protected override void Execute(List<SharedLibraryEntity> entities)
		{
			foreach (SharedLibraryEntity e in entities)
			{
				// If the SDK is already initialized, the completion entity is created at once with
				// a true result instead of initializing again.
				if (FB.IsInitialized)
				{
					FacebookLogs.LogMessage("Trying to initialize facebook when it already is initialized. Returning with successed responce.", LogType.Warning);

					OnInitComplete();
				}
				else
				{
					FB.Init(OnInitComplete);
				}
				
				e.isFBDestroyed = true;
			}
		}

		/// <summary>
		/// Records FB.IsInitialized at callback time, so an initialization that did not take effect
		/// is reported as false.
		/// </summary>
		private void OnInitComplete()
		{
			libraryContext.CreateEntity().AddFBInitializationFinished(FB.IsInitialized);
        }
	}
}
