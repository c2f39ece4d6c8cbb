/*
 * PopupManager dispatches this contextless event when it finds the queue empty.
 */
using VelvoVik.Core.Event;

namespace VelvoVik.Core.Service.Popup.Events {
    public sealed class PopupQueueClearedEvent : ContextlessEvent {
    }
}
