/*
 * Carries profile data; the tracker forwards it as SocialConnectCompleteEvent.Data, and Reset
 * nulls it.
 */
using System.Collections.Generic;
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Facebook
{
    public class ProfilePopulatedEvent : IGameEvent
    {
        public IDictionary<string, object> Data { get; set; }

        public void Reset()
        {
            Data = null;
        }
    }
}
