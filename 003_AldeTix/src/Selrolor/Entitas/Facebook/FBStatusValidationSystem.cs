/*
 * First step for every entity flagged FBRequest. It gets either FBStatusValidationPassed, which
 * the query and send systems wait for, or FBRequestFailed, which the finished systems' collectors
 * also watch.
 */
using System.Collections.Generic;
using Entitas;
using Facebook.Unity;
using UnityEngine;

namespace Selrolor.Entitas.Facebook
{
	public class FBStatusValidationSystem : ReactiveSystem<SharedLibraryEntity>
	{
		public FBStatusValidationSystem(Contexts context) : base(context.sharedLibrary)
		{
		}

		protected override ICollector<SharedLibraryEntity> GetTrigger(IContext<SharedLibraryEntity> context)
		{
			return context.CreateCollector(SharedLibraryMatcher.FBRequest.Added());
		}

		protected override bool Filter(SharedLibraryEntity entity)
		{
			return entity.isFBRequest;
		}

		protected override void Execute(List<SharedLibraryEntity> entities)
		{
			foreach (SharedLibraryEntity e in entities)
			{
				bool success = FacebookService.IsInitializedAndLoggedIn();

				// Exactly one of the two flags is set on each entity.
				if (success)
				{
					e.isFBStatusValidationPassed = true;
				}
				else
				{
					e.isFBRequestFailed = true;
				}
			}
		}
	}
}
