/*
 * PopupManager.AddToQueue dispatches this with the config just queued.
 */
namespace VelvoVik.Core.Service.Popup.Events {
    public class PopupEnqueuedEvent : BasePopupConfigEvent { }
}
