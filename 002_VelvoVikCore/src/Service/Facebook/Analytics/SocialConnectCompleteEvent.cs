/*
 * Analytics event sent once the profile is populated after login, with referrer, login state and
 * profile data; Reset clears all three for reuse.
 */
using System.Collections.Generic;
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;

namespace VelvoVik.Core.Service.Facebook.Analytics
{
    public class SocialConnectCompleteEvent : IGameEvent, ISocialReferrerEvent
    {
        public string SocialReferrer { get; set; }
        public bool Success { get; set; }
        public IDictionary<string, object> Data { get; set; }

        public void Reset()
        {
            SocialReferrer = null;
            Success = false;
            Data = null;
        }
    }
}
