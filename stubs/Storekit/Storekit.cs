// Stand-in for the Velvovik Storekit billing plugin (Velvovik.Storekit): no store is reachable,
// so every purchase answers unpaid (OnPurchaseFail). Initialize reports the products it was given,
// a restore finds nothing, no subscription is active. Only a test's own call to MarkPaid may
// complete a purchase.
using System.Collections.Generic;
using System.Linq;
using Velvovik.Storekit.api.models;

namespace Velvovik.Storekit.api.models
{
    public class StorekitReceipt
    {
        public StorekitReceipt(string analyticsTransactionId)
        {
            AnalyticsTransactionId = analyticsTransactionId;
        }

        public string AnalyticsTransactionId { get; private set; }
    }

    public class StorekitProduct
    {
        public StorekitProduct(string productId, StorekitProductType type)
        {
            ProductId = productId;
            Type = type;
        }

        public string ProductId { get; private set; }
        public StorekitProductType Type { get; private set; }

        /// <summary>Set only once the product is paid.</summary>
        public StorekitReceipt Receipt { get; internal set; }
    }

    public class StorekitItemDetails
    {
        public StorekitItemDetails(string type, string quantity)
        {
            Type = type;
            Quantity = quantity;
        }

        public string Type { get; private set; }
        public string Quantity { get; private set; }
    }

    public class StorekitProductDetails
    {
        public StorekitProductDetails(string levelCd, string roomId, string roundId, List<StorekitItemDetails> items)
        {
            LevelCd = levelCd;
            RoomId = roomId;
            RoundId = roundId;
            Items = items;
        }

        public string LevelCd { get; private set; }
        public string RoomId { get; private set; }
        public string RoundId { get; private set; }
        public List<StorekitItemDetails> Items { get; private set; }
    }
}

namespace Velvovik.Storekit.api
{
    public class StorekitFailure
    {
        public StorekitFailure(StorekitFailureReason reason, string message)
        {
            Reason = reason;
            Message = message;
        }

        public StorekitFailureReason Reason { get; private set; }
        public string Message { get; private set; }
    }

    public abstract class BaseStorekit
    {
        private readonly IDictionary<string, int> productTypes;
        private readonly IStorekitListener listener;
        private readonly IProductDetailsProvider detailsProvider;
        private readonly List<StorekitProduct> products = new List<StorekitProduct>();
        private int transactions;

        protected BaseStorekit(IDictionary<string, int> products, IStorekitListener listener, IProductDetailsProvider detailsProvider, bool receiptValidation, StorekitStore store)
        {
            productTypes = products;
            this.listener = listener;
            this.detailsProvider = detailsProvider;
            Store = store;
        }

        public StorekitStore Store { get; private set; }

        public void Initialize()
        {
            products.Clear();
            products.AddRange(productTypes.Select(p => new StorekitProduct(p.Key, (StorekitProductType)p.Value)));
            UnityEngine.Debug.Log("Storekit (" + Store + "): initialized with " + products.Count + " products");
            listener.OnInitializeSuccess();
        }

        public IEnumerable<StorekitProduct> GetProcessedProducts()
        {
            return products;
        }

        /// <summary>No store is reachable: the purchase ends unpaid.</summary>
        public void PurchaseProduct(string productId)
        {
            UnityEngine.Debug.Log("Storekit: purchase " + productId + " -> unpaid (no store on this machine)");
            listener.OnPurchaseFail(Find(productId), new StorekitFailure(StorekitFailureReason.PurchasingUnavailable, "No store is available to pay for " + productId));
        }

        /// <summary>A test's own call: the product is paid for, as a store would report it.</summary>
        public void MarkPaid(string productId)
        {
            var product = Find(productId);
            if (product == null)
            {
                listener.OnPurchaseFail(null, new StorekitFailure(StorekitFailureReason.ProductUnavailable, "Unknown product " + productId));
                return;
            }
            product.Receipt = new StorekitReceipt(Store + "-" + (++transactions));
            UnityEngine.Debug.Log("Storekit: " + productId + " marked paid");
            listener.OnPurchaseSuccess(product);
        }

        public void ConsumeProduct(StorekitProduct product)
        {
            if (product.Receipt == null)
            {
                listener.OnConsumeFail(product, new StorekitFailure(StorekitFailureReason.ProductUnavailable, product.ProductId + " is not paid"));
                return;
            }
            UnityEngine.Debug.Log("Storekit: consume " + product.ProductId);
            listener.OnConsumeSuccess(product);
        }

        public void RestorePurchases()
        {
            UnityEngine.Debug.Log("Storekit: restore, nothing to restore");
            listener.OnPurchasesRestoreSuccess();
        }

        public bool IsSubscriptionActive(StorekitProduct product)
        {
            return false;
        }

        public void IsSubscriptionReallyActive(StorekitProduct product)
        {
            listener.OnSubscriptionChecked(product, false);
        }

        public void Dispose()
        {
            products.Clear();
        }

        private StorekitProduct Find(string productId)
        {
            return products.FirstOrDefault(p => p.ProductId == productId);
        }
    }

    /// <summary>The plugin's own test store.</summary>
    public class FakeStorekit : BaseStorekit
    {
        public FakeStorekit(IDictionary<string, int> products, IStorekitListener listener, IProductDetailsProvider detailsProvider, bool receiptValidation, StorekitStore store)
            : base(products, listener, detailsProvider, receiptValidation, store)
        {
        }
    }

    /// <summary>The platform store; its licence key is kept, and no native plugin is present.</summary>
    public class JCStorekit : BaseStorekit
    {
        private readonly string licenseKey;

        public JCStorekit(IDictionary<string, int> products, IStorekitListener listener, IProductDetailsProvider detailsProvider, bool receiptValidation, StorekitStore store, string licenseKey, string merchantId)
            : base(products, listener, detailsProvider, receiptValidation, store)
        {
            this.licenseKey = licenseKey;
        }
    }
}
