/*
 * Wraps a no-argument Action as an Invoker; the dispatched event is ignored and Target exposes the
 * delegate.
 */
using System;
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Event.Invocation
{
    public sealed class ParameterlessInvoker : Invoker
    {
        public object Target { get { return Handler; } }
        public Action Handler { get; set; }

        public void Invoke(IGameEvent gameEvent)
        {
            Handler.Invoke();
        }
    }
}
