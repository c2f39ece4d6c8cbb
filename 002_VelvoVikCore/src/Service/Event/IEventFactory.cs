/*
 * Declares a Zenject factory mapping a Type to a game event, plus a Release call taking an event.
 */
using System;
using VelvoVik.Core.Event;
using Zenject;

namespace VelvoVik.Core.Service.Event
{
    public interface IEventFactory : IFactory<Type, IGameEvent>
    {
        void Release(IGameEvent gameEvent);
    }
}
