/*
 * Native store bridge; Initialize takes a plugin context, a map from product ID to int, a store
 * name, a license key and a merchant ID, and the bridge supports purchase, consume, restore,
 * receipt validation toggling and subscription checks.
 */
using System.Collections.Generic;
using Velvovik.Storekit.api.models;
using Velvovik.Core.Context;

namespace Velvovik.Storekit.api.native
{
    public interface INativeStorekit
    {
        void Initialize(PluginContext context, IDictionary<string, int> products, string store, string licenseKey, string merchantId);

        bool IsSubscriptionActive(StorekitProduct product);

        /// <summary>
        /// Unlike IsSubscriptionActive, this returns void, so it gives the caller no result
        /// directly.
        /// </summary>
        void IsSubscriptionReallyActive(StorekitProduct product);

        void ConsumeProduct(string productId, string consumeToken);

        void PurchaseProduct(string productId);

        void RestorePurchases();

        void SetReceiptValidation(bool flag);

    }
}
