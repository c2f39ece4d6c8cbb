namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    /// <summary>
    /// Dispatched when launching a new task (offer).
    /// </summary>
    public class TaskStartEvent : IGameEvent, IEventId
    {
        /// <summary>
        /// EventId comes from IEventId, and Reset clears it.
        /// </summary>
        public string EventId { get; set; }

        public void Reset()
        {
            EventId = null;
        }
    }
}
