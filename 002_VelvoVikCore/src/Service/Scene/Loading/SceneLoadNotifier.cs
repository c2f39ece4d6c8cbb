/*
 * Passes scene-loading events to UnityEvents set in the inspector, each at most once. After app
 * initialization it subscribes onStartLoading, onReady and onComplete to their scene events. When
 * startImmediately is set, onReady is never wired.
 */
#region

using VelvoVik.Core.Component;
using VelvoVik.Core.Event;
using UnityEngine;
using UnityEngine.Events;
using Zenject;

#endregion

namespace VelvoVik.Core.Service.Scene.Loading
{
    public class SceneLoadNotifier : UnityCoreBehaviour
    {
        [SerializeField]
        protected bool startImmediately;

        [SerializeField]
        private UnityEvent onStartLoading;

        [SerializeField]
        private UnityEvent onReady;

        [SerializeField]
        private UnityEvent onComplete;

        [Inject]
        protected IEventService eventService;

        protected UnityEvent OnReady
        {
            get { return onReady; }
        }

       
        protected virtual void Start()
        {
            WhenAppIsInitialized(Initialize);
        }


        protected virtual void Initialize()
        {
            RegisterForEvent<SceneEventLoadingStarted>(onStartLoading);
            if (!startImmediately)
            {
                RegisterForEvent<SceneEventIsReady>(onReady);
            }

            RegisterForEvent<SceneEventFinishedLoading>(onComplete);
        }

        /// <summary>
        /// Adds a listener that, on the target's first invocation, unsubscribes target.Invoke from
        /// the event service and then removes itself. The UnityEvent therefore fires for one
        /// occurrence of T, and later ones are ignored.
        /// </summary>
        private void RegisterForEvent<T>(UnityEvent target) where T : IGameEvent
        {
            UnityAction action = null;
            action = () =>
            {
                eventService.RemoveEventHandler<T>(target.Invoke);
                target.RemoveListener(action);
            };
            target.AddListener(action);
            eventService.Persistent.AddEventHandler<T>(target.Invoke);
        }
    }
}
