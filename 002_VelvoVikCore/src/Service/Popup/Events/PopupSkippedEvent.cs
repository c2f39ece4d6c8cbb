/*
 * Dispatched with the original config when a popup that needs connectivity fails its ping.
 */
namespace VelvoVik.Core.Service.Popup.Events {
    public sealed class PopupSkippedEvent : PopupEnqueuedEvent { }
}
