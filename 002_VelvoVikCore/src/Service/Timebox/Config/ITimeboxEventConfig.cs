/*
 * Timeboxed event config: name, ID, start and end times, and a settable source.
 */
namespace VelvoVik.Core.Service.Timebox.Config
{
    public interface ITimeboxEventConfig
    {
        string Name { get; }

        string ID { get; }

        long StartTime { get; }

        long EndTime { get; }

        TimeboxEventSource Source { get; set; }
    }
}
