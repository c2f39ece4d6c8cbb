/*
 * Payload-free event; on it, FacebookEventHandler completes login if already logged in.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Facebook
{
    public sealed class InitializedEvent : ContextlessEvent { }
}
