namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    /// <summary>
    /// Dispatched when an achievement is earned.
    /// </summary>
    public class GameAchievementEvent : IGameEvent, IAchievementId
    {
        /// <summary>
        /// Reset clears the id so that a pooled or reused instance carries nothing stale.
        /// </summary>
        public void Reset()
        {
            AchievementId = null;
        }

        public string AchievementId { get; set; }
    }
}
