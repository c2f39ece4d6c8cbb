/*
 * Declares an event with no payload. FinishFinalReward dispatches it after marking the final
 * reward claimed.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.PVP
{
    public class ClaimedFinalRewardEvent : ContextlessEvent
    {}
}
