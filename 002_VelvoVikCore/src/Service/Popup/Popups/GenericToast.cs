/*
 * Toast popup that writes the config's mainText into a UI Text during Setup.
 */
using VelvoVik.Core.Service.Popup.Config;
using UnityEngine;
using UnityEngine.UI;

namespace VelvoVik.Core.Service.Popup.Popups {
    public class GenericToast : AbstractPopup<GenericToastConfig> {
        [SerializeField]
        private Text mainText;

        public override void Setup(PopupConfig genericConfig) {
            base.Setup(genericConfig);

            mainText.text = Config.mainText;
        }
    }
}
