/*
 * Supplies the product_sku key from a StoreClickEvent's Identifier, which
 * StoreClickEventDispatcher fills with the clicked element's name or a caller-given string.
 */
namespace VelvoVik.Core.Service.Analytics.Data
{
    using Popup.Events;

    /// <summary>
    /// Store contextual data source.
    /// </summary>
    public class StoreClickDataSource : AnalyticsDataSource
    {
        // Data keys
        private const string PRODUCT_SKU = "product_sku";

        [DataProvider(PRODUCT_SKU)]
        private object ProductSKU(StoreClickEvent gameEvent)
        {
            return gameEvent.Identifier;
        }
    }
}
