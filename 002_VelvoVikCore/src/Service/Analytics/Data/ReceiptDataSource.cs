/*
 * Takes the purchased item's SKU and the store transaction id from a PurchaseSuccessEvent for the
 * item_sku and store_transaction_id keys.
 */
namespace VelvoVik.Core.Service.Analytics.Data
{
    using Store;

    /// <summary>
    /// Receipt data source.
    /// </summary>
    public class ReceiptDataSource : AnalyticsDataSource
    {
        // Data keys
        private const string ITEM_SKU = "item_sku";
        private const string STORE_TRANSACTION_ID = "store_transaction_id";

        [DataProvider(ITEM_SKU)]
        private object ItemSKU(PurchaseSuccessEvent gameEvent)
        {
            // Reads through storeItem, so the event must have its store item set for this key.
            return gameEvent.storeItem.sku;
        }

        [DataProvider(STORE_TRANSACTION_ID)]
        private object StoreTransactionID(PurchaseSuccessEvent gameEvent)
        {
            return gameEvent.transactionID;
        }
    }
}
