/*
 * Config for popup type 7 that carries the ad placement and identifier, both fixed by the
 * constructor; VideoAdPopup reads them through Config.
 */
using VelvoVik.Core.Model.Config.Roots;

namespace VelvoVik.Core.Service.Popup.Config {
    [DefaultPopupType(7)]
    public class VideoAdPopupConfig : PopupConfig {
        public VideoAdPopupConfig(string identifier, VideoAdsConfig.AdPlacement placement) {
            Placement = placement;
            Identifier = identifier;
        }

        public VideoAdsConfig.AdPlacement Placement { get; private set; }

        public string Identifier { get; private set; }
    }
}
