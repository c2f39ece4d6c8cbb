/*
 * Fires a serialized UnityEvent once after a delay, keeping the async service's coroutine handle
 * so the dispatch can be cancelled. At most one dispatch is pending at a time, and destroying the
 * component cancels it.
 */
using System.Collections;
using VelvoVik.Core.Service;
using UnityEngine;
using UnityEngine.Events;
using Zenject;

namespace VelvoVik.Core.Component
{
    public class DispatchAfterDelay : UnityCoreBehaviour
    {
        [SerializeField]
        private bool dispatchOnStart;

        [SerializeField]
        private float delay;

        [SerializeField]
        private UnityEvent events;

        [Inject]
        private IAsyncService asyncService;

        private IEnumerator coroutine;

        public void Dispatch()
        {
            // While a dispatch is pending, further calls do nothing until it fires or is cancelled.
            if (coroutine == null)
            {
                coroutine = asyncService.AfterDelay(delay, () =>
                {
                    // Cleared before invoking so a listener can call Dispatch again to start a new
                    // delay.
                    coroutine = null;
                    events.Invoke();
                });
            }
        }

        public void CancelDispatch()
        {
            if (coroutine != null)
            {
                asyncService.Stop(coroutine);
                coroutine = null;
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Stops a pending callback so the events do not fire after this object is destroyed.
            CancelDispatch();
        }

        private void Start()
        {
            // The delay starts only when WhenAppIsInitialized invokes Dispatch, not at Start
            // itself.
            if (dispatchOnStart)
                WhenAppIsInitialized(Dispatch);
        }
    }
}
