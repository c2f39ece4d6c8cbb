/*
 * Declares an event with no payload, dispatched when the service enrolls in a newly found event.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.PVP
{
    public class NewPVPEventAddedEvent : ContextlessEvent
    {}
}
