/*
 * Shows a configured URL in a native web view placed to match a UI container. Setup initializes
 * the web view with logging callbacks, and the web view becomes visible only in the loaded
 * callback. Setup then sets the margins and loads the URL.
 */
using UnityEngine;
using UnityEngine.UI;
using VelvoVik.Core.Service.Popup.Config;

namespace VelvoVik.Core.Service.Popup.Popups
{
    [RequireComponent(typeof(WebViewObject))]
    public class WebViewPopup : AbstractPopup<WebViewPopupConfig>
    {
        [SerializeField]
        private WebViewObject webViewObject;

        [SerializeField]
        private RectTransform container;

        public override void Setup(PopupConfig genericConfig)
        {
            base.Setup(genericConfig);

            string url = Config.URL;

            webViewObject.Init(
                msg =>
                {
                    Debug.Log(string.Format("CallFromJS[{0}]", msg));
                },
                false,
                string.Empty,
                msg =>
                {
                    Debug.Log(string.Format("CallOnError[{0}]", msg));
                },
                msg =>
                {
                    Debug.Log(string.Format("CallOnLoaded[{0}]", msg));
                    webViewObject.SetVisibility(true);
                },
                true
            );

            SetMargins();
            // Only spaces are escaped, each replaced by %20.
            webViewObject.LoadURL(url.Replace(" ", "%20"));
        }

        private void SetMargins()
        {
            CanvasScaler scaler = GetComponentInParent<CanvasScaler>();
            // The ratio of the canvas reference resolution to the screen size converts canvas
            // units to pixels. For example, a 1080-unit reference on a 2160-pixel screen gives
            // 0.5, so a 50-unit offset becomes 100 pixels.
            Vector2 rectMultiplier = new Vector2(
                scaler.referenceResolution.x / Screen.width,
                scaler.referenceResolution.y / Screen.height);

            int left = (int)(container.offsetMin.x / rectMultiplier.x);
            int bottom = (int)(container.offsetMin.y / rectMultiplier.y);
            // offsetMax is negative when the container is inset from the right or top, so it is
            // negated to give a positive margin.
            int right = (int)(-container.offsetMax.x / rectMultiplier.x);
            int top = (int)(-container.offsetMax.y / rectMultiplier.y);

            webViewObject.SetMargins(
                left,
                top,
                right,
                bottom
            );
        }
    }
}
