namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    /// <summary>
    /// Dispatched when a social button is pressed.
    /// </summary>
    public sealed class SocialClickEvent : IGameEvent, ISocialReferrerEvent
    {
        public string SocialReferrer { get; set; }

        /// <summary>
        /// A null referrer after Reset is reported as "auto_connect" by SocialDataSource.
        /// </summary>
        public void Reset()
        {
            SocialReferrer = null;
        }
    }
}
