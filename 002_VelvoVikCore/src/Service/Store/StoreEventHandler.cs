/*
 * Shows store error popups. Once booted, it listens for purchase failures and for buys attempted
 * before the store initialized. Each case becomes a title and message that go to the popup queue
 * as a high-priority popup with only a close button. A user cancellation tells the player no
 * charge was made, and every other failure gets a generic message.
 */
using VelvoVik.Core.Bootstrap;
using VelvoVik.Core.Service.Popup;
using VelvoVik.Core.Service.Popup.Config;
using Velvovik.Storekit.api;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Store
{
    [CreateAssetMenu(fileName = "StoreEventHandler", menuName = "UC/Bootstrap/StoreEventHandler")]
    public class StoreEventHandler : AbstractBootableObject
    {
        [Inject]
        private IEventService eventService;
        [Inject]
        private IPopupService popupService;

        public override void OnBoot()
        {
            eventService.Persistent.AddEventHandler<PurchaseFailureEvent>(OnPurchaseFailure);
            eventService.Persistent.AddEventHandler<UninitializedStoreEvent>(OnUninitializedStoreEvent);
        }

        private void OnPurchaseFailure(PurchaseFailureEvent gameEvent)
        {
            // Only UserCancelled is told apart, so any other reason, unknown ones included, gets
            // the "Purchase Failed" text.
            bool cancelled = gameEvent.failure.Reason ==  StorekitFailureReason.UserCancelled;
            ShowGenericPopup(cancelled ? "Action Canceled" : "Purchase Failed",
                cancelled ? "Your account has not been charged." : "Unable to make purchase.");
        }

        /// <summary>
        /// StoreManager dispatches this event in place of buying when a purchase is requested
        /// before initialization succeeded.
        /// </summary>
        private void OnUninitializedStoreEvent()
        {
            ShowGenericPopup("Error", "There was an error initializing InApp Purchasing. Please make sure InApp " +
                                      "Purchases are enabled on your device and that you have an Internet " +
                                      "connection.");
        }

        private void ShowGenericPopup(string title, string mainText)
        {
            popupService.Enqueue(new GenericPopupConfig(){title = title, mainText = mainText, Type = GenericPopupType.Close, Priority = PopupPriority.High});
        }
    }
}
