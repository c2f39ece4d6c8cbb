/*
 * Declares scene tracking by name with current, previous and settable return scene, progress,
 * transitions with an optional start-immediately flag, an AllowTransition call and coroutines run
 * at load.
 */
using System.Collections;

namespace VelvoVik.Core.Service
{
	public interface ISceneService : ISharedService
	{
		string CurrentScene { get; }
		string PreviousScene { get; }
		string ReturnScene { get; set; }
		float Progress { get; }
		bool CanTransitionImmediately { get; }

		void Reset();
		void TransitionToScene(string sceneName);
		void TransitionToScene(string sceneName, bool startImmediately);
		void AllowTransition();
		void RunAtLoad(IEnumerator coroutine);
	}
}
