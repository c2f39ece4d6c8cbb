/*
 * Payload-free event dispatched right after the first Facebook connection reward is applied.
 */
using VelvoVik.Core.Event;

namespace Plugins.UnityCore.Service.Facebook
{
    public class FirstTimeLoginEvent : ContextlessEvent { }
}
