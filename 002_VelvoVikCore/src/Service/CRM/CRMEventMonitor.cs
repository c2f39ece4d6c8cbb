/*
 * Asks the backend's CRM component for an event matching a trigger. When that event has something
 * to show, it centers the event's popup, shows an overlay and displays the popup. The popup's
 * loaded, shown, button and load-failure callbacks become CRMPopupEvent dispatches. lastCREvent
 * holds the most recently checked event and is what CloseCurrentPopup hides and disposes. Calls
 * that need the client wait on the backend Future.
 */
using System;
using gs;
using gs.crm;
using gs.popup;
using VelvoVik.Core.Event;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Popup;
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.CRM
{
    public class CRMEventMonitor : ICRMService
    {
        public const string SALE_CRM_CLICK_EVENT_TYPE = "map_badge_click_sale";

        [Inject]
        private PopupContainer popupContainer;
        [Inject]
        private IEventService eventService;
        [Inject]
        private Future<Client> backend;
        [Inject]
        private IConfigService config;

        /// <summary>
        /// Set by CheckTrigger even when the event has nothing to show, and cleared only by
        /// CloseCurrentPopup.
        /// </summary>
        private CustomerRelationshipEvent lastCREvent;

        public void CheckTrigger(string trigger)
        {
            backend.WithValue(client =>
            {
                lastCREvent = client.CRM.checkForEvent(trigger);
                CheckNextEvent(lastCREvent);
            });
        }

        public void GetAvailableTriggers(Action<System.Collections.Generic.List<string>> listener)
        {
            backend.WithValue(client =>
            {
                listener.SafeInvoke(client.CRM.GetAvailableTriggers());
            });
        }

        /// <summary>
        /// Does nothing when no event is held, so a second call has no effect. It also hides the
        /// overlay that was shown with the popup.
        /// </summary>
        public void CloseCurrentPopup()
        {
            if (lastCREvent != null)
            {
                lastCREvent.popup.hide();
                lastCREvent.popup.Dispose();
                lastCREvent = null;
                popupContainer.HideOverlay();
            }
        }

        public void CheckForSale()
        {
            CheckTrigger(SALE_CRM_CLICK_EVENT_TYPE);
        }

        /// <summary>
        /// Answers at once, returning false until the backend client exists rather than waiting for
        /// it.
        /// </summary>
        public bool IsEventAvailable(string trigger)
        {
            return backend.HasValue ? backend.Value.CRM.isEventAvailable(trigger) : false;
        }

        private void CheckNextEvent(CustomerRelationshipEvent crTrigger)
        {
            if (crTrigger.hasNext())
            {
                DisplayEvent(crTrigger);
            }
        }

        private void DisplayEvent(CustomerRelationshipEvent crTrigger)
        {
            PrepareAndShowPopup(crTrigger);
        }

        private void PrepareAndShowPopup(CustomerRelationshipEvent crEvent)
        {
            gs.popup.Popup popup = crEvent.popup;
            lastCREvent = crEvent;
            
            // Each callback captures crEvent, so the dispatch describes the popup that raised it
            // even after lastCREvent has changed.
            popup.onPopupShown += (sender, eventArgs) => { OnPopupShown(sender, eventArgs, crEvent); };
            popup.onButtonClick += (sender, eventArgs) => { OnPopupButtonClick(sender, eventArgs, crEvent); };
            popup.PopupLoadFailed += (sender, eventArgs) => { OnPopupLoadFailed(sender, eventArgs, crEvent); };
            popup.PopupLoaded += (sender, eventArgs) => { OnPopupLoaded(sender, eventArgs, crEvent); };

            SetPopupPosition(popup);
            popupContainer.ShowOverlay();

            popup.show();
        }

        /// <summary>
        /// sender is unused; all data comes from crEvent, and buttonClickId is non-null only for
        /// button clicks.
        /// </summary>
        private void CreateAndDispatchEvent(object sender, string buttonClickId, CustomerRelationshipEvent crEvent, PopupEventType popupEventType)
        {
            eventService.Dispatch<CRMPopupEvent>(crmPopupEvent =>
            {
                crmPopupEvent.eventId = crEvent.eventId;
                crmPopupEvent.expireAt = crEvent.expireAt;
                crmPopupEvent.type = crEvent.type;
                crmPopupEvent.trigger = crEvent.trigger;
                crmPopupEvent.popup = crEvent.popup;
                crmPopupEvent.buttonClickId = buttonClickId;
                crmPopupEvent.popupEventType = popupEventType;
            });
        }

        private void SetPopupPosition(gs.popup.Popup popup)
        {
            CRMConfig crmConfig = config.Get<CRMConfig>();
            
            // Centers the popup, then shifts it by the configured offset: with a 1920 pixel
            // screen, a 600 pixel popup and popupOffsetX 20, x is 1320 / 2 + 20 = 680.
            popup.x = (int)((Screen.width - popup.width) / 2 + crmConfig.offsetConfig.popupOffsetX );
            popup.y = (int)((Screen.height - popup.height) / 2  + crmConfig.offsetConfig.popupOffsetY );
        }

        private void OnPopupLoaded(object sender, PopupEventArgs eventArgs, CustomerRelationshipEvent crEvent)
        {
            CreateAndDispatchEvent(sender, null, crEvent, PopupEventType.Loaded);
        }

        private void OnPopupShown(object sender, EventArgs eventArgs, CustomerRelationshipEvent crEvent)
        {
            CreateAndDispatchEvent(sender, null, crEvent, PopupEventType.Shown);
        }

        private void OnPopupButtonClick(object sender, ButtonClickArgs eventArgs, CustomerRelationshipEvent crEvent)
        {
            CreateAndDispatchEvent(sender, eventArgs.id, crEvent, PopupEventType.ButtonClick);
        }

        /// <summary>
        /// The failed popup and the overlay are hidden first and the failure is reported. Then the
        /// same event is checked again, which may show its next popup and set lastCREvent anew.
        /// </summary>
        private void OnPopupLoadFailed(object sender, PopupEventArgs eventArgs, CustomerRelationshipEvent crEvent)
        {
            CloseCurrentPopup();
            CreateAndDispatchEvent(sender, null, crEvent, PopupEventType.LoadFailed);
            CheckNextEvent(crEvent);
        }
    }
}
