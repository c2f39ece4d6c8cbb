/*
 * Event carrying friends data and numeric IDs; Reset nulls both so a reused instance starts empty.
 */
using System.Collections.Generic;
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Facebook
{
    public class FriendsPopulatedEvent : IGameEvent
    {
        public IDictionary<string, object> Data { get; set; }
        public List<int> IDs { get; set; }

        public void Reset()
        {
            Data = null;
            IDs = null;
        }
    }
}
