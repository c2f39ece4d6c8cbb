/*
 * Popup with no behaviour beyond the base, using the plain PopupConfig.
 */
using VelvoVik.Core.Service.Popup.Config;

namespace VelvoVik.Core.Service.Popup.Popups {
    public class BasicPopup : AbstractPopup<PopupConfig> {
    }
}
