/*
 * Event base that carries only a PopupConfig, filled by the dispatch lambda; Reset sets it back to
 * null.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Popup.Config;

namespace VelvoVik.Core.Service.Popup.Events {
    public class BasePopupConfigEvent : IPopupConfigEvent, IGameEvent {
        public PopupConfig PopupConfig { get; set; }

        public void Reset() {
            PopupConfig = null;
        }
    }
}
