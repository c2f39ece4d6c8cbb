/*
 * Observable node in a tree of state handlers over nested string-keyed dictionaries. A handler
 * with a Key owns the sub-dictionary stored under that key in its parent's state. A handler
 * without a Key shares the parent's dictionary. Typed helpers read and write values, and each
 * write notifies listeners.
 */
namespace VelvoVik.Core.State {
	using VelvoVik.Core.Model;
	using System.Collections.Generic;
	using System;
    using Zenject;

    public class StateHandler : Observable, IStateHandler {
        [Inject]
        protected StateHandlerFactory factory;

        protected IDictionary<string, object> state;
        protected List<StateHandler> children = new List<StateHandler>();

        public virtual string Key { get; set; }

        public virtual void Setup(IDictionary<string, object> parentState) {
            // A null parent leaves state unset until Reinitialize supplies one.
            if (parentState != null) {
                state = parentState;

                if (Key != null) {
                    if (!parentState.ContainsKey(Key)) {
                        parentState[Key] = new Dictionary<string, object>();
                    }
                    state = (IDictionary<string, object>)parentState[Key];
                }
            }
        }

        public virtual void Reinitialize(IDictionary<string, object> parentState) {
            // Unlike Setup, this expects the key to exist already. Children are rebound to the new
            // dictionary before listeners are notified.
            state = Key != null ? (IDictionary<string, object>)parentState[Key] : parentState;
            children.ForEach(child => child.Reinitialize(state));
            NotifyListeners();
        }

        protected virtual T GetValue<T>(string key, T defaultValue) {
            return state.ContainsKey(key) ? (T)state[key] : defaultValue;
        }

        /// <summary>
        /// T is taken from the value, so callers need not name it.
        /// </summary>
        protected virtual void SetValue<T>(string key, T value) {
            state[key] = (T)value;
           
            NotifyListeners();
        }

        /// <summary>
        /// Matches Action&lt;Observable&gt;, so it can be passed as a child's listener to pass
        /// changes upward.
        /// </summary>
        protected virtual void NotifyListenersCallback(Observable target) {
            NotifyListeners();
        }

        public class Factory : PlaceholderFactory<Type, Action<Observable>, StateHandler> { }
	}
}
