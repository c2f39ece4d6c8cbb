/*
 * Analytics event raised when a login starts, carrying the referrer copied from LoginStartEvent.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace VelvoVik.Core.Service.Facebook.Analytics
{
    public class SocialConnectStartEvent : IGameEvent, ISocialReferrerEvent
    {
        public string SocialReferrer { get; set; }

        public void Reset()
        {
            SocialReferrer = null;
        }
    }
}
