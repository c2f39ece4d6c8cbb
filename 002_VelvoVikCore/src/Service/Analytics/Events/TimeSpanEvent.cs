namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    /// <summary>
    /// Event to track an amount of time.
    /// </summary>
    public sealed class TimeSpanEvent : IGameEvent, IItemIDEvent
    {
        public string ItemID { get; set; }

        public int TimeSpan { get; set; }

        /// <summary>
        /// Reset sets TimeSpan back to 0, so an unset span reports as zero.
        /// </summary>
        public void Reset()
        {
            ItemID = null;
            TimeSpan = 0;
        }
    }
}
