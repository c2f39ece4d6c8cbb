/*
 * Config for popup type 5 that adds a public URL field.
 */
namespace VelvoVik.Core.Service.Popup.Config {
    [DefaultPopupType(5)]
    public class WebViewPopupConfig : PopupConfig {
        public string URL;

        public WebViewPopupConfig() {
        }
    }
}
