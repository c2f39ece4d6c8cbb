namespace VelvoVik.Core.State {
	using VelvoVik.Core.Model;
	using VelvoVik.Core.Utilities;
	using System.Collections.Generic;
	using gs;
	using Zenject;

	/// <summary>
	/// A state handler whose dictionary lives in the backend's player state under Key (the type
	/// name unless set), so it is saved with the player. Until the backend client is ready it
	/// works on a local dictionary, which becomes the stored one if the player has none yet.
	/// Every write saves and notifies listeners.
	/// </summary>
	public abstract class PersistableStateHandler : StateHandler {
		[Inject]
		private Future<Client> futureBackend;

		private Client backend;

		public override string Key {
			get { return base.Key ?? GetType().Name; }
			set { base.Key = value; }
		}

		public void Setup() {
			Setup(null);
		}

		/// <summary>
		/// With a parent state the handler nests in it like any state handler; without one it
		/// attaches to the player state once the backend is ready.
		/// </summary>
		public override void Setup(IDictionary<string, object> parentState) {
			if (parentState != null) {
				base.Setup(parentState);
				futureBackend.WithValue(client => backend = client);
				return;
			}

			state = new Dictionary<string, object>();
			futureBackend.WithValue(client => {
				backend = client;
				IDictionary<string, object> playerState = client.State;
				if (!playerState.ContainsKey(Key)) {
					playerState[Key] = state;
				}
				recover(Key, 0, (IDictionary<string, object>)playerState[Key]);
			});
		}

		/// <summary>
		/// Takes over the stored dictionary and tells the listeners.
		/// </summary>
		public virtual void recover(string key, uint storedVersion, IDictionary<string, object> blob) {
			state = blob;
			NotifyListeners();
		}

		/// <summary>
		/// Sends the player state to the backend; before the backend is ready the values stay in
		/// the local dictionary.
		/// </summary>
		public void Save() {
			if (backend != null) {
				backend.Update();
			}
		}

		protected override void SetValue<T>(string key, T value) {
			state[key] = value;
			Save();
			NotifyListeners();
		}

		protected void SaveAndNotifyListenersCallback(Observable target) {
			Save();
			NotifyListeners();
		}
	}
}
