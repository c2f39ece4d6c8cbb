/*
 * Payload-free analytics event the tracker dispatches whenever a LogoutEvent arrives.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Facebook.Analytics
{
    public class SocialDisconnectEvent : ContextlessEvent
    {
        public SocialDisconnectEvent() { }
    }
}
