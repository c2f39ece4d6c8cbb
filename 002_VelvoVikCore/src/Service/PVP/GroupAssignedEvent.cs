/*
 * Declares an event with no payload, dispatched each time Update applies a response that has a
 * group.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.PVP
{
    public class GroupAssignedEvent : ContextlessEvent
    {}
}
