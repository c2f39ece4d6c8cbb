/*
 * Popup that fills its banner, main and affirmative texts from a GenericPopupConfig during Setup.
 */
using VelvoVik.Core.Service.Popup.Config;
using TMPro;
using UnityEngine;

namespace VelvoVik.Core.Service.Popup.Popups {
    public class GenericPopup : AbstractPopup<GenericPopupConfig> {
        [SerializeField]
        private TextMeshProUGUI bannerText;
        [SerializeField]
        private TextMeshProUGUI mainText;
        [SerializeField]
        private TextMeshProUGUI affirmativeText;

        public override void Setup(PopupConfig genericConfig) {
            base.Setup(genericConfig);

            // The banner uses the shared title field from PopupConfig.
            SetText(bannerText, Config.title);
            SetText(mainText, Config.mainText);
            SetText(affirmativeText, Config.affirmativeText);
        }

        private void SetText(TextMeshProUGUI text, string replacement) {
            // Missing text fields are skipped, and null or empty strings leave the prefab's text
            // unchanged.
            if (text != null && !string.IsNullOrEmpty(replacement)) {
                text.text = replacement;
            }
        }
    }
}
