namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    /// <summary>
    /// Dispatched when progress is made toward a task (offer) goal.
    /// </summary>
    public class TaskUpdateEvent : IGameEvent
    {
        /// <summary>
        /// Unlike TaskStartEvent, this does not implement IEventId, so providers keyed on that
        /// interface do not apply.
        /// </summary>
        public string EventId { get; set; }

        public void Reset()
        {
            EventId = null;
        }
    }
}
