/*
 * Sent after the backend identity is updated; SocialReferrer is null for automatic logins and
 * "login_button" for button logins.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace VelvoVik.Core.Service.Facebook
{
    public sealed class LoginCompleteEvent : IGameEvent, ISocialReferrerEvent
    {
        public string SocialReferrer { get; set; }
        public bool Success { get; set; }

        public void Reset()
        {
            SocialReferrer = null;
            Success = false;
        }
    }
}
