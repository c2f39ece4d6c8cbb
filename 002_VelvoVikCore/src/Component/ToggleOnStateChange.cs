/*
 * Invokes one of two UnityEvents for a boolean state. ProcessStateChange always records the state
 * and fires the matching event, while ProcessNewStateChange fires only when the state differs from
 * the recorded one. Subclasses hook Initialize, which runs after app initialization.
 */
using UnityEngine;
using UnityEngine.Events;

namespace VelvoVik.Core.Component
{
    public class ToggleOnStateChange : UnityCoreBehaviour
    {
        [SerializeField]
        private UnityEvent onEnable;

        [SerializeField]
        private UnityEvent onDisable;

        /// <summary>
        /// Because this starts false, a first ProcessNewStateChange(false) fires nothing.
        /// </summary>
        protected bool currentState = false;

        public void ProcessNewStateChange(bool newState)
        {
            if (newState != currentState)
            {
                ProcessStateChange(newState);
            }
        }

        public void ProcessStateChange(bool state)
        {
            currentState = state;
            var action = currentState ? onEnable : onDisable;
            action.Invoke();
        }

        protected virtual void Initialize()
        {

        }

        protected void Start()
        {
            WhenAppIsInitialized(Initialize);
        }
    }
}
