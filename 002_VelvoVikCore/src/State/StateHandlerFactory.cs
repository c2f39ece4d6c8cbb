/*
 * Creates state handlers through the DI container so that their injected fields are filled. Every
 * public overload funnels into one private Create. That method checks the type, instantiates it,
 * applies an optional key, runs Setup with the parent state, and only then attaches the initial
 * listener. The child variants also append the result to a caller's children list, so the parent's
 * Reinitialize later reaches it.
 */
namespace VelvoVik.Core.State {
    using VelvoVik.Core.Model;
    using System.Collections.Generic;
    using System;
    using Zenject;

    public sealed class StateHandlerFactory : IFactory<Type, Action<Observable>, StateHandler> {
        [Inject]
        private DiContainer container;

        public StateHandler Create(Type type, Action<Observable> initialCallback) {
            return Create(type, initialCallback, null);
        }

        public StateHandler Create(Type type, Action<Observable> initialCallback, IDictionary<string, object> parentState) {
            // An empty key leaves the handler's Key as its type defines it.
            return Create(type, string.Empty, initialCallback, parentState);
        }

        public T Create<T>(Action<Observable> initialCallback) where T : StateHandler {
            return Create<T>(initialCallback, null);
        }

        public T Create<T>(Action<Observable> initialCallback, IDictionary<string, object> parentState) where T : StateHandler {
            return Create<T>(string.Empty, initialCallback, parentState);
        }

        public T Create<T>(string key, Action<Observable> initialCallback, IDictionary<string, object> parentState) where T : StateHandler {
            return (T)Create(typeof(T), key, initialCallback, parentState);
        }

        public T CreateAndRegisterAsChild<T>(Action<Observable> initialCallback, List<StateHandler> children) where T : StateHandler {
            return CreateAndRegisterAsChild<T>(string.Empty, initialCallback, null, children);
        }

        public T CreateAndRegisterAsChild<T>(Action<Observable> initialCallback, IDictionary<string, object> parentState, List<StateHandler> children) where T : StateHandler {
            return CreateAndRegisterAsChild<T>(string.Empty, initialCallback, parentState, children);
        }

        public T CreateAndRegisterAsChild<T>(string key, Action<Observable> initialCallback, IDictionary<string, object> parentState, List<StateHandler> children) where T : StateHandler {
            T stateHandler = (T)Create(typeof(T), key, initialCallback, parentState);
            // Adding the handler to the parent's list lets the parent's Reinitialize rebind this
            // child with the parent's dictionary.
            children.Add(stateHandler);

            return stateHandler;
        }

        private StateHandler Create(Type type, string key, Action<Observable> initialCallback, IDictionary<string, object> parentState) {
            // Checking here means the as-cast below cannot yield null for an accepted type.
            if (!typeof(StateHandler).IsAssignableFrom(type)) {
                throw new Exception("Invalid type specified");
            }
            
            StateHandler stateHandler = container.Instantiate(type) as StateHandler;
            if (!string.IsNullOrEmpty(key)) {
                stateHandler.Key = key;
            }

            // Setup runs before the listener is added, so initialization does not notify it. A
            // null parentState leaves the handler's state unset.
            stateHandler.Setup(parentState);

            if (initialCallback != null) {
                stateHandler.AddListener(initialCallback);
            }

            return stateHandler;
        }
    }
}
