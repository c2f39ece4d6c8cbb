namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    /// <summary>
    /// Dispatched when receiving an ad layout.
    /// </summary>
    public sealed class AdResponseEvent : IAdEvent, IGameEvent, IItemIDEvent
    {
		public bool Success { get; set; }

        public string ItemID { get; set; }

		/// <summary>
		/// Reset reports failure by default, so Success must be set true explicitly.
		/// </summary>
		public void Reset()
        {
			Success = false;
            ItemID = null;
		}
    }
}
