/*
 * Web view launcher that appends the app version, social ID, client ID, device model and OS as
 * query parameters to the base URL. After enqueuing the page, it closes the enclosing settings
 * popup.
 */
using UnityEngine;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Service.Popup.Popups;
using VelvoVik.Core.Utilities;
using gs;
using Zenject;

namespace VelvoVik.Core.Component
{
    public class ShowCSWebView : ShowWebView
    {
        private const string URL_FORMAT = "{0}?{1}&{2}&{3}&{4}&{5}";

        [Inject]
        private Future<gs.Client> futureBackend;

        public override void ShowPage()
        {
            base.ShowPage();
            // Requires a SettingsPopup on this object or on one of its parents.
            GetComponentInParent<SettingsPopup>().Close();
        }

        protected override string GetTargetURL()
        {
            var backend = futureBackend.Value;

            var appVersion = "version=" + Application.version;
            // Drops the first two characters of the social ID, so 'ab123' becomes 'fbid=123'; a
            // null ID gives 'fbid=Guest'.
            var fbId = "fbid=" + (backend.SocialId != null ? backend.SocialId.Remove(0, 2) : "Guest");
            var clientId = "clientId=" + backend.ClientId;
            var device = "device=" + SystemInfo.deviceModel;
            var os = "os=" + SystemInfo.operatingSystem;
            // A '?' is always inserted after the base URL, so that URL must not already carry a
            // query string.
            return string.Format(
                URL_FORMAT, base.GetTargetURL(),
                appVersion,
                fbId,
                clientId,
                device,
                os
            );
        }
    }
}
