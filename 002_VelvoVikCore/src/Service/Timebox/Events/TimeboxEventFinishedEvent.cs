/*
 * Marks a named timebox event as finished, adding nothing to its base.
 */
namespace VelvoVik.Core.Service.Timebox.Events
{
    public sealed class TimeboxEventFinishedEvent : AbstractTimeboxEventEvent
    {
    }
}
