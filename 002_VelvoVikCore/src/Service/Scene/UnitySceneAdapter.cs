/*
 * Implements the scene adapter on Unity's SceneManager. It reports the active scene name and wraps
 * asynchronous loads as load operations. It also raises SceneLoaded, without scene or mode
 * details, for every scene Unity loads.
 */
using System;
using SceneManager = UnityEngine.SceneManagement.SceneManager;

namespace VelvoVik.Core.Service.Scene {
	public sealed class UnitySceneAdapter : ISceneAdapter {
		public event Action SceneLoaded;

		public UnitySceneAdapter() {
			SceneManager.sceneLoaded += OnSceneLoaded;
		}

		public string GetActiveSceneName() {
			return SceneManager.GetActiveScene().name;
		}

		public ISceneLoadOperation LoadSceneAsync(string name) {
			var operation = SceneManager.LoadSceneAsync(name);
			return new UnitySceneLoadOperation(operation);
		}

		private void OnSceneLoaded(UnityEngine.SceneManagement.Scene scene, UnityEngine.SceneManagement.LoadSceneMode mode) {
			SceneLoaded.SafeInvoke();
		}
	}
}
