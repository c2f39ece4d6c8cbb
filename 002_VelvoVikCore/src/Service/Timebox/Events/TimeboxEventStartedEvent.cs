/*
 * Marks a named timebox event as started, adding nothing to its base.
 */
namespace VelvoVik.Core.Service.Timebox.Events
{
    public sealed class TimeboxEventStartedEvent : AbstractTimeboxEventEvent
    {
    }
}
