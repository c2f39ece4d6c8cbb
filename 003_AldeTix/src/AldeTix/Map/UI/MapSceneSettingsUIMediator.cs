/*
 * Opens the settings dialog through the UIManager singleton when the map scene's settings button
 * is pressed.
 */
using Selrolor.Helpers;
using AldeTix.Scripts.UI;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class MapSceneSettingsUIMediator : BaseUI
    {
        UIButton settingsButton;

        /// <summary>
        /// The settings button listener is added in Setup, removed on disable and added again on
        /// re-enable.
        /// </summary>
        protected override void Setup()
        {
            settingsButton = GetUIComponent<UIButton>();
            settingsButton.AddPressedListener(OnSettingsButtonClicked);
        }

        private void OnEnable()
        {
            // The null check skips wiring while Setup has not yet found the button, and clearing
            // all listeners first means a repeated enable leaves exactly one listener.
            if (settingsButton != null)
            {
                settingsButton.RemoveAllPressedListeners();
                settingsButton.AddPressedListener(OnSettingsButtonClicked);
            }
        }

        private void OnDisable()
        {
            // Unlike OnEnable, this has no null check, so it expects Setup to have assigned the
            // button before the object is disabled.
            settingsButton.RemoveAllPressedListeners();
        }

        public void OnSettingsButtonClicked()
        {
            Singleton<UIManager>.Instance.OpenDialog<SettingsDialog>(true);
        }
    }
}
