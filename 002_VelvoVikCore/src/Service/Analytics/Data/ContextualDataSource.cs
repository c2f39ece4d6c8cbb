/*
 * Maps the amount, item, bundle and currency keys to properties of small event interfaces. Any
 * event that implements one, such as GameItemBuyEvent or RewardReceivedEvent, can supply the
 * matching key.
 */
namespace VelvoVik.Core.Service.Analytics.Data
{
    using Events;

    /// <summary>
    /// Contextual data source.
    /// </summary>
    public class ContextualDataSource : AnalyticsDataSource
    {
        // Data keys
        private const string AMOUNT = "amount";
        private const string ITEM_ID = "item_id";
        private const string BUNDLE_ID = "bundle_id";
        private const string CURRENCY = "currency_cd";

        /// <summary>
        /// The parameters are typed as interfaces rather than concrete events, so one provider
        /// serves every implementing event.
        /// </summary>
        [DataProvider(AMOUNT)]
        private object Amount(IAmountEvent gameEvent)
        {
            // GameItemBuyEvent and RewardReceivedEvent hold Amount as a long, and it is returned
            // boxed.
            return gameEvent.Amount;
        }

        [DataProvider(ITEM_ID)]
        private object ItemID(IItemIDEvent gameEvent)
        {
            return gameEvent.ItemID;
        }

        [DataProvider(BUNDLE_ID)]
        private object BundleID(IBundleIDEvent gameEvent)
        {
            return gameEvent.BundleID;
        }

        [DataProvider(CURRENCY)]
        private object Currency(ICurrencyEvent gameEvent)
        {
            return gameEvent.Currency;
        }
    }
}
