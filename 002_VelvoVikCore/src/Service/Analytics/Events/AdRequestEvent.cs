namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    /// <summary>
    /// Dispatched when requesting an ad.
    /// </summary>
	public sealed class AdRequestEvent : IAdEvent, IGameEvent, IItemIDEvent
	{
        /// <summary>
        /// Reset clears the item id, and the ad network and item type come from fixed data
        /// providers.
        /// </summary>
        public void Reset()
        {
            ItemID = null;
        }

        public string ItemID { get; set; }        
	}
}
