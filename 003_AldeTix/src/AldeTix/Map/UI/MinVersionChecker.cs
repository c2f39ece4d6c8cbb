/*
 * On start, compares the minimum app version from config with the running build's version. When
 * the build is older, it opens a small popup that cannot be closed, and the popup's button sends
 * the player to the store page for this app.
 */
using VelvoVik.Core.Service;
using Selrolor.Helpers;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class MinVersionChecker : MonoBehaviour 
    {
        private const string ANDROID_RATE_URL_WITOUT_PRODUCT_NAME = "market://details?id=";
	    private const string IOS_BUNDLE_ID = "fr.selrolor.aldetix";
	    private const string IOS_RATE_URL = "itms-apps://itunes.apple.com/app/id" + IOS_BUNDLE_ID; 

        void Start () 
        {
            var minVersion = ServiceLocator.Config.Get<MinVersionConfig>().minRequiredVersion;
            var currentVersion = Application.version;

            // System.Version compares numerically part by part, so a minimum of 1.10 beats a
            // current 1.9, and a string it cannot parse makes the constructor throw.
            if (new System.Version(minVersion) > new System.Version(currentVersion))
            {
                Singleton<UIManager>.Instance.OpenPopup<StandardSmallPopup>();
                StateEntity minVersionPopupEntity = Contexts.sharedInstance.state.CreateEntity();

                StandardSmallPopupInfo info = new StandardSmallPopupInfo();

                ITranslationService translationService = ServiceLocator.TranslationService;

                info.TitleText = translationService.Translate("MinVersionTitle");
                info.DescText = translationService.Translate("MinVersionDesc");
                info.OnButtonEvent = OpenStoreClick;
                info.Closeable = false;

                minVersionPopupEntity.AddStandardSmallPopupData(info);
            }
        }

        private void OpenStoreClick()
        {
            Debug.Log(Application.productName);
            // Builds the store link from the market prefix plus the running app's identifier.
            Application.OpenURL(ANDROID_RATE_URL_WITOUT_PRODUCT_NAME + Application.identifier);
        }
    }
}
