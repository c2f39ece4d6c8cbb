/*
 * Base for video ad popups. Setup schedules the skip button to appear after the configured
 * timeoutDuration, then hands playback to the subclass through DisplayVideoAd. Skip closes the
 * popup as affirmative, so affirmativeActions run.
 */
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Popup.Config;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Popup.Popups
{
    public abstract class VideoAdPopup : AbstractPopup<VideoAdPopupConfig>
    {
        [Inject]
        private IConfigService config;
        [Inject]
        private IAsyncService asyncService;

        [SerializeField]
        private GameObject skipButton;

        public override void Setup(PopupConfig popupConfig)
        {
            base.Setup(popupConfig);

            VideoAdsConfig adsConfig = config.Get<VideoAdsConfig>();

            // Prefabs without a skip button get no timer.
            if (skipButton != null)
            {
                asyncService.AfterDelay(adsConfig.timeoutDuration, () =>
                {
                    skipButton.SetActive(true);
                });
            }

            DisplayVideoAd();
        }

        protected abstract void DisplayVideoAd();

        public void Skip() {
            Affirmative();
        }
    }
}
