/*
 * Passes each login outcome to every entity holding an FBLoginFinishedListener, then flags the
 * result entity FBDestroyed. The result entity comes from LoggingInFinished in FBLoginSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	public class FBLoginFinishedSystem : ReactiveSystem<SharedLibraryEntity>
	{
		private IGroup<SharedLibraryEntity> logedInListeners;

		public FBLoginFinishedSystem(Contexts context) : base(context.sharedLibrary)
		{
			logedInListeners = context.sharedLibrary.GetGroup(SharedLibraryMatcher.FBLoginFinishedListener);
		}

		protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
		{
			return context.CreateCollector(SharedLibraryMatcher.FBLoginFinished.Added());
		}

		protected override bool Filter(SharedLibraryEntity entity)
		{
			// FBLoginFinished is also watched by FBFetchUserNameAndIdSystem, so the same entity
			// reaches both systems.
			return entity.hasFBLoginFinished;
		}

		protected override void Execute(List<SharedLibraryEntity> entities)
		{
			foreach (SharedLibraryEntity e in entities)
			{
				SharedLibraryEntity[] listeners = logedInListeners.GetEntities();
				foreach (SharedLibraryEntity listener in listeners)
				{
					// Success is the FB.IsLoggedIn value taken when the login call ended.
					listener.fBLoginFinishedListener.Listener.OnLoginFinished(e.fBLoginFinished.Success);
				}
				
				e.isFBDestroyed = true;
			}
		}
	}
}
