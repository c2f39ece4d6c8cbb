/*
 * Wraps an Action<T> as an Invoker and casts each dispatched event to T, so an event of another
 * type throws InvalidCastException.
 */
using System;
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Event.Invocation
{
    public sealed class SpecificInvoker<T> : Invoker where T : IGameEvent
    {
        public object Target { get { return Handler; } }
        public Action<T> Handler { get; set; }

        public void Invoke(IGameEvent gameEvent)
        {
            Handler.Invoke((T)gameEvent);
        }
    }
}
