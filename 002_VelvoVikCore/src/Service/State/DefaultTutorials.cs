/*
 * Persisted tutorial completion flags keyed by tutorial name, false until marked. Reset empties
 * the state, saves it and notifies listeners.
 */
using VelvoVik.Core.State;

namespace VelvoVik.Core.Service.State {
	public class DefaultTutorials : PersistableStateHandler, ITutorials {
		public bool HasCompleted(string tutorialName) {
			return GetValue(tutorialName, false);
		}

		public void MarkCompleted(string tutorialName) {
			SetValue(tutorialName, true);
		}

		public void Reset() {
			state.Clear();
			Save();
			NotifyListeners();
		}
	}
}
