/*
 * Settings popup whose content comes from injected widgets through DynamicWidgetPopup. During
 * Setup it also fills four text events: the banner title, client ID, app version and social ID.
 */
using VelvoVik.Core.Component.DI;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.UI.Widgets;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.UnityEvent;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Popup.Popups {
    public class SettingsPopup : DynamicWidgetPopup<PopupConfig> {
        [SerializeField]
        private StringEvent bannerText;
        [SerializeField]
        private StringEvent appVersionText;
        [SerializeField]
        private StringEvent userIDText;
        [SerializeField]
        private StringEvent socialIDText;

        [Inject]
        private Future<gs.Client> backend;

        public override void Setup(PopupConfig genericConfig) {
            base.Setup(genericConfig);

            bannerText.Invoke(genericConfig.title);
            // Reads backend.Value immediately, so the injected future must already hold the
            // client. The output is "ID: " followed by the client ID.
            userIDText.Invoke(string.Format("{0}{1}", "ID: ", backend.Value.ClientId));
            appVersionText.Invoke(string.Format("{0}{1}", "v", Application.version));
            socialIDText.Invoke(string.Format("{0}{1}", "SocialID: ", backend.Value.SocialId));
        }
    }
}
