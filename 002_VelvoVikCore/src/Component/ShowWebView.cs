/*
 * Enqueues a web view popup at the front of the popup queue, using the URL from GetTargetURL. That
 * method returns the serialized URL unless a subclass overrides it.
 */
using VelvoVik.Core.Service;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Component
{
    public class ShowWebView : UnityCoreBehaviour
    {
        [SerializeField]
        private string targetURL;

        [Inject]
        private IPopupService popupService;

        public virtual void ShowPage()
        {
            popupService.EnqueueInFront(new WebViewPopupConfig()
            {
                URL = GetTargetURL()
            });
        }

        protected virtual string GetTargetURL()
        {
            return targetURL;
        }
    }
}
