/*
 * Reports the current subscription sku, or null when none is active; Subscribed is true for any
 * non-empty sku.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Store
{
    public class SubscriptionUpdatedEvent : IGameEvent
    {
        public string subscriptionSKU;
        
        public bool Subscribed
        {
            get { return !string.IsNullOrEmpty(subscriptionSKU); }
        }

        public void Reset() {
            subscriptionSKU = null;
        }
    }
}
