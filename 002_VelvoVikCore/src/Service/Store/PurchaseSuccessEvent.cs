/*
 * Carries a completed purchase's store item and transaction ID for listeners. For the analytics
 * interfaces it exposes the item's quantity as Amount, its type as Currency, and the running app's
 * identifier as BundleID.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Analytics.Events;

namespace VelvoVik.Core.Service.Store
{
    public sealed class PurchaseSuccessEvent : IGameEvent, IAmountEvent, ICurrencyEvent, IBundleIDEvent
    {
        public StoreConfig.BundledItem storeItem;
        public string transactionID;

        public long Amount
        {
            get { return storeItem.quantity; }
        }

        public string Currency
        {
            get { return storeItem.type; }
        }

        public string BundleID
        {
            get { return UnityEngine.Application.identifier; }
        }

        /// <summary>
        /// After Reset, Amount and Currency throw until storeItem is set again, because both read
        /// through it.
        /// </summary>
        public void Reset() {
            storeItem = null;
            transactionID = null;
        }
    }
}
