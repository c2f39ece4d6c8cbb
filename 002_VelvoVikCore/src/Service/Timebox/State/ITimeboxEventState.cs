/*
 * Mutable event state holding ID, name, end time and source, but no start time.
 */
namespace VelvoVik.Core.Service.Timebox.State
{
    public interface ITimeboxEventState
    {
        string ID { get; set; }
        string Name { get; set; }
        long EndTime { get; set; }
        TimeboxEventSource Source { get; set; }
    }
}
