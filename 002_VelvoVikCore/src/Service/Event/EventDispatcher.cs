using System;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Scene;
using Zenject;

namespace VelvoVik.Core.Service.Event
{
    /// <summary>
    /// The event service. Persistent handlers live as long as the app; Transient handlers belong
    /// to the current scene and are dropped when Unity has loaded the next one. Handlers added
    /// through the service go to Persistent; removing through the service removes from both.
    /// </summary>
    public sealed class EventDispatcher : IEventService
    {
        private readonly IEventFactory factory;

        public IEventRegistry Transient { get; private set; }
        public IEventRegistry Persistent { get; private set; }

        [Inject]
        public EventDispatcher(IEventFactory factory)
        {
            this.factory = factory;
            Transient = new EventRegistry();
            Persistent = new EventRegistry();

            // Added first, so the scene's handlers are gone before any other handler of the event
            // runs and may add new transient handlers.
            Persistent.AddEventHandler<SceneEventUnitySceneLoaded>(Transient.Clear);
        }

        public void AddEventHandler<T>(Action handler) where T : IGameEvent
        {
            Persistent.AddEventHandler<T>(handler);
        }

        public void AddEventHandler<T>(Action<T> handler) where T : IGameEvent
        {
            Persistent.AddEventHandler<T>(handler);
        }

        public void RemoveEventHandler<T>(Action handler) where T : IGameEvent
        {
            Persistent.RemoveEventHandler<T>(handler);
            Transient.RemoveEventHandler<T>(handler);
        }

        public void RemoveEventHandler<T>(Action<T> handler) where T : IGameEvent
        {
            Persistent.RemoveEventHandler<T>(handler);
            Transient.RemoveEventHandler<T>(handler);
        }

        public void Dispatch<T>() where T : class, IGameEvent
        {
            Dispatch<T>(null);
        }

        public void Dispatch<T>(Action<T> initializer) where T : class, IGameEvent
        {
            T gameEvent = (T)factory.Create(typeof(T));
            try
            {
                if (initializer != null)
                {
                    initializer(gameEvent);
                }

                Persistent.Dispatch(gameEvent);
                Transient.Dispatch(gameEvent);
            }
            finally
            {
                factory.Release(gameEvent);
            }
        }

        public void OnNextDispatch<T>(Action handler) where T : IGameEvent
        {
            Persistent.OnNextDispatch<T>(handler);
        }

        public void OnNextDispatch<T>(Action<T> handler) where T : IGameEvent
        {
            Persistent.OnNextDispatch<T>(handler);
        }
    }
}
