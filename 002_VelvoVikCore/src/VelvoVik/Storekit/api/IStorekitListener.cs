/*
 * Callback contract for store events, where purchase, consume, restore and initialise each have
 * success and failure callbacks and each failure carries a StorekitFailure; it also covers
 * store-initiated purchases and subscription checks, and the file declares the store kinds and
 * failure reasons.
 */
using Velvovik.Storekit.api.models;

namespace Velvovik.Storekit.api
{
    public interface IStorekitListener
    {
        void OnPurchaseSuccess(StorekitProduct product);
        void OnPurchaseFail(StorekitProduct product, StorekitFailure failure);

        void OnConsumeSuccess(StorekitProduct product);
        void OnConsumeFail(StorekitProduct product, StorekitFailure failure);

        void OnPurchasesRestoreSuccess();
        void OnPurchasesRestoreFail(StorekitFailure failure);

        void OnInitializeSuccess();
        void OnInitializeFail(StorekitFailure failure);
        void OnPurchaseInitiatedFromStore(StorekitProduct product);

        /// <summary>
        /// Reports, for the checked product, whether its subscription is active.
        /// </summary>
        void OnSubscriptionChecked(StorekitProduct product, bool active);
    }

    public enum StorekitStore
    {
        Google,
        Amazon,
        iOS,
        Fake
    }

    /// <summary>
    /// Failure reasons; Unknown is listed first, so it is the default zero value.
    /// </summary>
    public enum StorekitFailureReason
    {
        Unknown,
        PurchasingUnavailable,
        ExistingPurchasePending,
        ProductUnavailable,
        SignatureInvalid,
        UserCancelled,
        PaymentDeclined,
        NetworkError,
        LoginError
    }
}
