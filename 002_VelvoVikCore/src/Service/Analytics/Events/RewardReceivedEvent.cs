/*
 * Describes a received reward through the amount, item, currency and bundle interfaces that
 * ContextualDataSource reads. AdRewardedEvent derives from it, and Reset clears every property so
 * the event can be reused.
 */
namespace VelvoVik.Core.Service.Analytics.Events
{
    using Core.Event;

    /// <summary>
    /// Dispatched when receiving reward.
    /// </summary>
    public class RewardReceivedEvent : IGameEvent, IBundleIDEvent, IAmountEvent, IItemBalanceEvent, ICurrencyEvent, IItemIDEvent
    {
        public long Amount { get; set; }

        public string ItemID { get; set; }

        public string Currency { get; set; }

        public string BundleID { get; set; }

        public void Reset()
        {
            ItemID = null;
            Amount = 0;
            BundleID = null;
            Currency = null;
        }
    }
}
