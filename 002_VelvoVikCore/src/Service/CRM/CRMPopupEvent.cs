/*
 * Data carried by each CRM popup dispatch: the CRM event's id, type, trigger and expiry, the
 * popup, the stage reached and, for clicks, the button id.
 */
using VelvoVik.Core.Event;
using gs.popup;

namespace VelvoVik.Core.Service.CRM
{
    public class CRMPopupEvent : IGameEvent
    {
        public string eventId;
        public long expireAt = - 1;
        public string trigger;
        public string type;
        public string buttonClickId;
        public PopupEventType popupEventType;
        public gs.popup.Popup popup;

        public void Reset()
        {
            eventId = null;
            trigger = null;
            expireAt = -1;
            type = null;
            buttonClickId = null;
            popupEventType = PopupEventType.None;
            popup = null;
        }
    }
}
