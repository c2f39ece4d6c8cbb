/*
 * Hands out reusable event instances: Create asks the pool for one of the requested type, and when
 * none is free Allocate builds it through the Zenject container so its injected fields are filled.
 */
using System;
using VelvoVik.Core.Event;
using VelvoVik.Core.Utilities.Pool;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Event
{
    public sealed class PooledEventFactory : IEventFactory
    {
        [Inject]
        DiContainer container;

        readonly ObjectPool<IGameEvent> eventPool = new ObjectPool<IGameEvent>();

        public IGameEvent Create(Type eventType)
        {
            return eventPool.Get(eventType, Allocate);
        }

        public void Release(IGameEvent gameEvent)
        {
            if (gameEvent == null)
            {
                return;
            }
            // Cleared before pooling so the next Create gets no values left from this dispatch.
            gameEvent.Reset();
            eventPool.Release(gameEvent);
        }

        IGameEvent Allocate(Type type)
        {
            // The as-cast yields null for a type that does not implement IGameEvent.
            return container.Instantiate(type) as IGameEvent;
        }
    }
}
