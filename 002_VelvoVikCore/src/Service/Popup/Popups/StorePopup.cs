/*
 * Store popup that initializes each store layout with its config. It closes itself on purchase
 * success, purchase failure or an uninitialized store.
 */
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Service.Store;
using UnityEngine;

namespace VelvoVik.Core.Service.Popup.Popups {
    public class StorePopup : BasicPopup {
        [SerializeField]
        private StoreLayout[] layouts;

        public override void Setup(PopupConfig genericConfig) {
            base.Setup(genericConfig);

            foreach (StoreLayout layout in layouts) {
                layout.Initialize(genericConfig);
            }

            // Subscribed on each Setup; Close removes all three so later store events don't reach
            // a closed popup.
            eventService.AddEventHandler<PurchaseSuccessEvent>(Close);
            eventService.AddEventHandler<PurchaseFailureEvent>(Close);
            eventService.AddEventHandler<UninitializedStoreEvent>(Close);
        }

        public override void Close() {
            // base.Close only starts the hide, so unsubscribing after it still happens before the
            // popup is destroyed.
            base.Close();

            eventService.RemoveEventHandler<PurchaseSuccessEvent>(Close);
            eventService.RemoveEventHandler<PurchaseFailureEvent>(Close);
            eventService.RemoveEventHandler<UninitializedStoreEvent>(Close);
        }
    }
}
