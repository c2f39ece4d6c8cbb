/*
 * Wraps the backend's event list as a map from event id to Event.
 */
using System.Collections.Generic;

namespace VelvoVik.Core.Service.PVP
{
    [System.Serializable]
    public class PVPEventResponse
    {
        public Dictionary<string, Event> events;
    }
}
