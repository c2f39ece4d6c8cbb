/*
 * Events about a live popup instance. The base holds the IPopup and gets ItemID from its
 * GameObject name and PopupConfig from the popup, so both getters need Popup to be set. Closed and
 * displayed events add nothing, and click events add an Identifier that Reset also clears.
 */
using VelvoVik.Core.Event;
using VelvoVik.Core.Service.Analytics.Events;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Service.Popup.Popups;

namespace VelvoVik.Core.Service.Popup.Events {
    public class BasePopupEvent : IPopupConfigEvent, IItemIDEvent, IGameEvent {
        public Popups.IPopup Popup { get; set; }
        public string ItemID {
            get {
                return Popup.GameObject.name;
            }
        }

        public PopupConfig PopupConfig {
            get {
                return Popup.PopupConfig;
            }
        }

        public virtual void Reset() {
            Popup = null;
        }
    }

    public sealed class PopupClosedEvent : BasePopupEvent {
    }

    public sealed class PopupDisplayedEvent : BasePopupEvent {
    }

    public class PopupClickEvent : BasePopupEvent {
        public string Identifier { get; set; }

        public override void Reset() {
            base.Reset();
            Identifier = null;
        }
    }
}
