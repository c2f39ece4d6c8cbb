/*
 * Marks a login attempt; SocialReferrer is null for automatic logins and is forwarded to
 * SocialConnectStartEvent.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace VelvoVik.Core.Service.Facebook
{
    public sealed class LoginStartEvent : IGameEvent, ISocialReferrerEvent
    {
        public string SocialReferrer { get; set; }

        public void Reset()
        {
            SocialReferrer = null;
        }
    }
}
