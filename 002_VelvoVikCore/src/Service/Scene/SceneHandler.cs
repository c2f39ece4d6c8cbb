/*
 * Loads one scene at a time through the scene adapter, running the load as a routine on the async
 * service. While a load runs it holds a Loading blockade. It waits for any SceneChange blockade to
 * clear before allowing activation and again after the scene is done. After loading, it steps the
 * coroutines queued by RunAtLoad once per frame until they end. With startImmediately false, the
 * new scene is held until AllowTransition is called. SceneEventIsReady fires when progress first
 * reaches 0.9.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Blockade;
using Zenject;

namespace VelvoVik.Core.Service.Scene {

	public class SceneHandler : ISceneService, ISharedService {
		/// <summary>
		/// Unity stops reporting progress at 0.9 while allowSceneActivation is false, so reaching
		/// this value means the scene is loaded and waiting to be activated.
		/// </summary>
		private const float MAGIC_UNITY_LOADING_VALUE = 0.9f;

		protected IEventService eventService;
		private readonly List<IEnumerator> loadingRoutines = new List<IEnumerator>();

		[Inject]
		private IBlockadeService blockadeService;
		private ISceneLoadOperation asyncOp;
		[Inject]
		private IAsyncService asyncService;
		private ISceneAdapter sceneAdapter;
		/// <summary>
		/// This flag is set by TransitionToScene and cleared near the end of LoadScene. While it is
		/// true, a second transition throws and RunAtLoad queues its routine.
		/// </summary>
		private bool loading;

		public string ReturnScene { get; set; }

		public string PreviousScene { get; private set; }

		public string CurrentScene {
			get { return sceneAdapter.GetActiveSceneName(); }
		}

		public float Progress { get; private set; }

		public bool CanTransitionImmediately { get; private set; }

		[Inject]
		public SceneHandler(IEventService eventService, ISceneAdapter sceneAdapter) {
			this.eventService = eventService;
			this.sceneAdapter = sceneAdapter;
			this.sceneAdapter.SceneLoaded += SceneLoadedHandler;
			this.eventService.Persistent.AddEventHandler<TransitionToReturnSceneEvent>(OnTransitionToReturnScene);
		}

		/// <summary>
		/// Only ReturnScene is cleared; the loading state is left as it is.
		/// </summary>
		public virtual void Reset() {
			ReturnScene = string.Empty;
		}

		public void TransitionToScene(string sceneName) {
			TransitionToScene(sceneName, true);
		}

		public virtual void TransitionToScene(string sceneName, bool startImmediately) {
			if (!loading) {
				loading = true;
				CanTransitionImmediately = startImmediately;
				asyncService.Run(LoadScene(sceneName, startImmediately));
			} else {
				throw new Exception("Already loading a new scene.");
			}
		}
		
		public void AllowTransition() {
			// This does nothing when no load is pending or activation is already on, so
			// SceneEventTransitionAllowed is dispatched at most once per load.
			if (asyncOp != null && !asyncOp.allowSceneActivation) {
				asyncOp.allowSceneActivation = true;
				eventService.Dispatch<SceneEventTransitionAllowed>();
			}
		}

		/// <summary>
		/// Routines queued during a load are stepped by LoadScene only after the new scene has
		/// finished loading. Outside a load they start at once on the async service.
		/// </summary>
		public void RunAtLoad(IEnumerator coroutine) {
			if (loading) {
				loadingRoutines.Add(coroutine);
			} else {
				asyncService.Run(coroutine);
			}
		}

		private void OnTransitionToReturnScene() {
			// Activation is immediate here, and this throws if a load is already running.
			TransitionToScene(ReturnScene);
		}

		private IEnumerator LoadScene(string sceneName, bool startImmediately) {
			BlockadeToken<BlockadeType> token = new BlockadeToken<BlockadeType>(this, BlockadeType.Loading);
			blockadeService.Add(token);
			PreviousScene = sceneAdapter.GetActiveSceneName();
			eventService.Dispatch<SceneEventLoadingStarted>();
			yield return null;
			asyncOp = sceneAdapter.LoadSceneAsync(sceneName);
			// Activation stays off until the SceneChange blockades clear and either
			// startImmediately or AllowTransition turns it on.
			asyncOp.allowSceneActivation = false;
			Progress = 0;

			while (blockadeService.IsBlocked(BlockadeType.SceneChange)) {
				yield return null;
			}

			// The OR keeps activation on if AllowTransition already set it during the wait above.
			asyncOp.allowSceneActivation |= startImmediately;

			while (!asyncOp.isDone) {
				yield return null;
				// With progress going from 0.5 to 0.9, the frame where the stored Progress is
				// still below 0.9 and the new reading is at least 0.9 dispatches SceneEventIsReady
				// once.
				if (!startImmediately && Progress < MAGIC_UNITY_LOADING_VALUE && asyncOp.progress >= MAGIC_UNITY_LOADING_VALUE) {
					eventService.Dispatch<SceneEventIsReady>();
				}
				Progress = asyncOp.progress;
			}

			// Clearing the operation makes later AllowTransition calls do nothing.
			asyncOp = null;
			Progress = 1;

			yield return null;

			// The loop runs while routines remain or a SceneChange blockade holds. Each pass steps
			// every routine once and removes those whose MoveNext returns false. The index is not
			// advanced after a removal, so the shifted next item is not skipped.
			while (loadingRoutines.Count > 0 || blockadeService.IsBlocked(BlockadeType.SceneChange)) {
				int i = 0;
				while (i < loadingRoutines.Count) {
					if (!loadingRoutines[i].MoveNext()) {
						loadingRoutines.RemoveAt(i);
					} else {
						i++;
					}
				}
				yield return null;
			}

			// loading is cleared before SceneEventFinishedLoading is dispatched, so RunAtLoad
			// calls from its handlers run at once instead of being queued. The Loading blockade is
			// removed last.
			loading = false;
			eventService.Dispatch<SceneEventFinishedLoading>();
			CanTransitionImmediately = true;
			blockadeService.Remove(token);
		}

		private void SceneLoadedHandler() {
			eventService.Dispatch<SceneEventUnitySceneLoaded>();
		}

	}

}
