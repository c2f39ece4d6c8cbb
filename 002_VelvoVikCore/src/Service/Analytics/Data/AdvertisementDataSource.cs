/*
 * Provides ad analytics values: whether an ad response succeeded, as "y" or "n", plus fixed item
 * type and ad network strings for any IAdEvent.
 */
namespace VelvoVik.Core.Service.Analytics.Data
{
    using Events;

    /// <summary>
    /// Contextual data source.
    /// </summary>
    public class AdvertisementDataSource : AnalyticsDataSource
    {
        // Data keys
        private const string RESPONSE = "response";
        private const string ITEM_TYPE = "item_type";
        private const string AD_NETWORK = "ad_network";

        [DataProvider(RESPONSE)]
        private object Response(AdResponseEvent gameEvent)
        {
            // The parameter is AdResponseEvent, so requesting this key for another event type
            // fails in the reflective invoke.
            return gameEvent.Success ? "y" : "n";
        }

        [DataProvider(ITEM_TYPE)]
        private object ItemType(IAdEvent gameEvent)
        {
            return "sdk_request";
        }

        [DataProvider(AD_NETWORK)]
        private object AdNetwork(IAdEvent gameEvent)
        {
            return "IronSource";
        }
    }
}
