/*
 * Passes the outcome of SDK initialization to every entity holding an
 * FBInitializationFinishedListener, then flags the result entity FBDestroyed. The result entity is
 * created by OnInitComplete in FBInitializationSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	public class FBInitializationFinishedSystem : ReactiveSystem<SharedLibraryEntity>
	{
		private IGroup<SharedLibraryEntity> initFinishedListeners;

		public FBInitializationFinishedSystem(Contexts context) : base(context.sharedLibrary)
		{
			initFinishedListeners = context.sharedLibrary.GetGroup(SharedLibraryMatcher.FBInitializationFinishedListener);
		}

		protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
		{
			return context.CreateCollector(SharedLibraryMatcher.FBInitializationFinished.Added());
		}

		protected override bool Filter(SharedLibraryEntity entity)
		{
			return entity.hasFBInitializationFinished;
		}

		protected override void Execute(List<SharedLibraryEntity> entities)
		{
			foreach (SharedLibraryEntity e in entities)
			{
				// Each result entity notifies the whole listener group, so two results in one
				// batch reach each listener twice.
				SharedLibraryEntity[] listeners = initFinishedListeners.GetEntities();
				foreach (SharedLibraryEntity listener in listeners)
				{
					// Success is the FB.IsInitialized value captured when initialization
					// completed.
					listener.fBInitializationFinishedListener.Listener.OnInitFinished(e.fBInitializationFinished.Success);
				}
				
				e.isFBDestroyed = true;
			}
		}
	}
}
