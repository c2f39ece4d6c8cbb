using System;
using System.Collections.Generic;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Event.Invocation;

namespace VelvoVik.Core.Service.Event
{
    /// <summary>
    /// Handlers kept per exact event type, called in the order they were added. A handler that is
    /// already registered for a type is not added twice.
    /// </summary>
    public sealed class EventRegistry : IEventRegistry
    {
        /// <summary>
        /// Runs its handler once: it leaves the registry before the handler is called.
        /// </summary>
        private sealed class OneShotInvoker : Invoker
        {
            public EventRegistry Registry { get; set; }
            public Type EventType { get; set; }
            public Invoker Inner { get; set; }

            public object Target { get { return Inner.Target; } }

            public void Invoke(IGameEvent gameEvent)
            {
                Registry.Remove(EventType, this);
                Inner.Invoke(gameEvent);
            }
        }

        private readonly Dictionary<Type, List<Invoker>> handlers = new Dictionary<Type, List<Invoker>>();

        public void Clear()
        {
            // The lists are emptied too, so a dispatch in progress skips the handlers still ahead.
            foreach (var invokers in handlers.Values)
            {
                invokers.Clear();
            }
            handlers.Clear();
        }

        public void AddEventHandler(Type eventType, Action handler)
        {
            Add(eventType, new ParameterlessInvoker { Handler = handler });
        }

        public void AddEventHandler(Type eventType, Action<IGameEvent> handler)
        {
            Add(eventType, new SpecificInvoker<IGameEvent> { Handler = handler });
        }

        public void AddEventHandler<T>(Action handler) where T : IGameEvent
        {
            AddEventHandler(typeof(T), handler);
        }

        public void AddEventHandler<T>(Action<T> handler) where T : IGameEvent
        {
            Add(typeof(T), new SpecificInvoker<T> { Handler = handler });
        }

        public List<Invoker> RemoveEventHandler<T>(object handler) where T : IGameEvent
        {
            return RemoveEventHandler(typeof(T), handler);
        }

        public List<Invoker> RemoveEventHandler(Type eventType, object handler)
        {
            var removed = new List<Invoker>();
            List<Invoker> invokers;
            if (eventType != null && handlers.TryGetValue(eventType, out invokers))
            {
                removed.AddRange(invokers.FindAll(invoker => Equals(invoker.Target, handler)));
                invokers.RemoveAll(removed.Contains);
            }
            return removed;
        }

        public void Dispatch(IGameEvent gameEvent)
        {
            List<Invoker> invokers;
            if (gameEvent != null && handlers.TryGetValue(gameEvent.GetType(), out invokers))
            {
                // A copy is walked so handlers may add or remove handlers; one removed during this
                // dispatch is not called, one added is called from the next dispatch on.
                foreach (var invoker in invokers.ToArray())
                {
                    if (invokers.Contains(invoker))
                    {
                        invoker.Invoke(gameEvent);
                    }
                }
            }
        }

        public void OnNextDispatch<T>(Action handler) where T : IGameEvent
        {
            Add(typeof(T), new OneShotInvoker { Registry = this, EventType = typeof(T), Inner = new ParameterlessInvoker { Handler = handler } });
        }

        public void OnNextDispatch<T>(Action<T> handler) where T : IGameEvent
        {
            Add(typeof(T), new OneShotInvoker { Registry = this, EventType = typeof(T), Inner = new SpecificInvoker<T> { Handler = handler } });
        }

        public int GetHandlersCount(Type eventType)
        {
            List<Invoker> invokers;
            return eventType != null && handlers.TryGetValue(eventType, out invokers) ? invokers.Count : 0;
        }

        public int GetHandlersCount<T>() where T : IGameEvent
        {
            return GetHandlersCount(typeof(T));
        }

        private void Add(Type eventType, Invoker invoker)
        {
            // A type name that did not resolve gives a null type, which no event can match.
            if (eventType == null || invoker.Target == null)
            {
                return;
            }

            List<Invoker> invokers;
            if (!handlers.TryGetValue(eventType, out invokers))
            {
                invokers = new List<Invoker>();
                handlers.Add(eventType, invokers);
            }

            // Equal delegates (same method on the same object) count as one handler.
            if (!invokers.Exists(existing => existing.GetType() == invoker.GetType() && Equals(existing.Target, invoker.Target)))
            {
                invokers.Add(invoker);
            }
        }

        private void Remove(Type eventType, Invoker invoker)
        {
            List<Invoker> invokers;
            if (handlers.TryGetValue(eventType, out invokers))
            {
                invokers.Remove(invoker);
            }
        }
    }
}
