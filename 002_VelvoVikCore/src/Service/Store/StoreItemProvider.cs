/*
 * Serves store items from the StoreConfig. GetProducts builds the sku-to-product-type map that the
 * storekit is created with. GetStoreItem finds an item by sku across all entries.
 * GetProductDetails lists an item and its bundled items with level, room and round context from
 * the purchase data source.
 */
using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.Model.Config.Roots;
using Velvovik.Storekit.api.models;
using Zenject;

namespace VelvoVik.Core.Service.Store
{
    public class StoreItemProvider : IStoreItemProvider, IProductDetailsProvider
    {
        [Inject]
        private IConfigService config;
        [Inject] private IPurchaseDataSource purchaseDataSource;

        public StorekitProductDetails GetProductDetails(string productId) {
            var storeItem = GetStoreItem(productId);
            var itemList = new List<StorekitItemDetails>();
            itemList.Add(CreateStorekitItemDetails(storeItem));
            foreach (var bundledItem in storeItem.bundledItems) {
                itemList.Add(CreateStorekitItemDetails(bundledItem));
            }

            // Each context value becomes its string form, or null when the source has no value.
            return new StorekitProductDetails(purchaseDataSource.LevelCD?.ToString(),  purchaseDataSource.RoomID?.ToString(),  purchaseDataSource.RoundID?.ToString(), itemList);
        }

        public StoreConfig.StoreItem GetStoreItem(string sku) {
            // First throws when no entry holds the sku. If a sku appears in several entries, the
            // item from the earliest entry wins.
            return config.Get<StoreConfig>().entries.SelectMany(entry => entry.skus).First(item => item.sku == sku);
        }

        public Dictionary<string, int> GetProducts() {
            // All of our store items have unique skus, so let's optimize just in case.
            var items = config.Get<StoreConfig>().entries.SelectMany(entry => entry.skus).Distinct();
            // Distinct drops only items that compare equal, so two unequal items sharing a sku
            // would still make Add throw.
            var dict = new Dictionary<string, int>();
            foreach (var item in items) {
                dict.Add(item.sku, (int)item.productType);
            }

            return dict;
        }

        private StorekitItemDetails CreateStorekitItemDetails(StoreConfig.BundledItem item) {
            // The quantity travels as text; for example, quantity 100 becomes "100".
            return new StorekitItemDetails(item.type, item.quantity.ToString());
        }
    }
}
