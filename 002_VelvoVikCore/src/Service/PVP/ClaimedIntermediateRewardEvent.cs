/*
 * Declares an event with no payload, dispatched after the pending intermediate rewards are
 * claimed.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.PVP
{
    public class ClaimedIntermediateRewardEvent : ContextlessEvent
    {}
}
