namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    /// <summary>
    /// Dispatched when an item is purchased with currency inside the app.
    /// </summary>
    public class GameItemBuyEvent : IGameEvent, ICurrencyEvent, IAmountEvent, IItemIDEvent, IBundleIDEvent, IItemBalanceEvent
    {
        /// <summary>
        /// Clears every field the data providers read, so a reused instance reports no stale
        /// values. The balance interface adds no field here.
        /// </summary>
        public void Reset()
        {
            Currency = null;
            Amount = 0;
            ItemID = null;
            BundleID = null;
        }

        public string Currency { get; set; }

        public long Amount { get; set; }

        public string ItemID { get; set; }

        public string BundleID { get; set; }
    }
}
