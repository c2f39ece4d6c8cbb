/*
 * Plain holder with settable values for a timebox event's name, ID, start and end times, and
 * source.
 */
namespace VelvoVik.Core.Service.Timebox.Config
{
    public sealed class TimeboxEventConfig : ITimeboxEventConfig
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public long StartTime { get; set; }
        public long EndTime { get; set; }
        public TimeboxEventSource Source { get; set; }
    }
}
