using Selrolor.Helpers;
using AldeTix.Scripts.UI;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class MapSceneSettingsUIMediator : BaseUI
    {
        UIButton settingsButton;

        /// <summary>
        /// The settings button listener is added once in Setup but removed on disable, so after a
        /// re-enable the button does nothing.
        /// </summary>
        protected override void Setup()
        {
            settingsButton = GetUIComponent<UIButton>();
            settingsButton.AddPressedListener(OnSettingsButtonClicked);
        }

        private void OnDisable()
        {
            settingsButton.RemoveAllPressedListeners();
        }

        public void OnSettingsButtonClicked()
        {
            Singleton<UIManager>.Instance.OpenDialog<SettingsDialog>(true);
        }
    }
}
