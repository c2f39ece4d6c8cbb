/*
 * Lets the player choose the UI language from a fixed map of translation keys to locale codes.
 * Setup builds one toggle per entry from a prefab, joins it to a toggle group and turns on the
 * toggle whose code equals the current locale. Selecting a toggle calls LanguageChanged, which
 * writes the code to both the translation service and the user state. While the dialog is open,
 * the outgame HUD is hidden. Closing reopens the settings dialog.
 */
using System.Collections.Generic;
using AldeTix.Core.Service.State;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;
namespace AldeTix.Map.UI
{
    public class LanguageDialog : BaseDialog
    {
        [SerializeField] private TextMeshProUGUI titleText;
        [SerializeField] private GameObject languageButtonPrefab;
        [SerializeField] private Transform languageParent;
        [SerializeField] private ToggleGroup toggleGroup;
        [SerializeField] private UIButton closeButton;


        /// <summary>
        /// Holds the toggles made once in Setup, so OnEnable and OnDisable can refresh them and
        /// attach or detach their handlers on each opening.
        /// </summary>
        private List<LanguageToggleBehaviour> languageToggleList;

        /// <summary>
        /// Maps a translation key to a locale code. The key labels the toggle, and the value is
        /// what gets stored as the locale.
        /// </summary>
        private Dictionary<string, string> LanguageDictionary;

        public LanguageDialog()
        {
            languageToggleList = new List<LanguageToggleBehaviour>();
            // Adding a language means adding one pair here. The value must match what
            // TranslationService.CurrentLocale uses, or no toggle starts selected.
            LanguageDictionary = new Dictionary<string, string>
            {
                {"LanguageEN", "en_us"},
                {"LanguageFR", "fr"},
                {"LanguageES", "es"},
                {"LanguageDE", "de"},
                {"LanguageIT", "it"},
                {"LanguageBR", "pt"}
            };
        }

        protected override void Setup()
        {
            InitializeLanguages();
        }

        private void InitializeLanguages()
        {
            var selectedLanguage = ServiceLocator.TranslationService.CurrentLocale;
            Debug.Log(selectedLanguage);
            foreach (KeyValuePair<string, string> pair in this.LanguageDictionary)
            {
                var newLanguageButton = Instantiate(languageButtonPrefab, languageParent, false);
                newLanguageButton.SetActive(true);
                LanguageToggleBehaviour languageToggle = newLanguageButton.GetComponent<LanguageToggleBehaviour>();
                languageToggle.SetLanguage(pair.Key,pair.Value);
                languageToggle.SetToggleGroup(toggleGroup);
                // Every toggle starts off, and only the one whose code equals the current locale
                // is switched on. For example, with CurrentLocale "fr" only the LanguageFR toggle
                // is on.
                languageToggle.SetState(false);
                languageToggle.LanguageSelected += LanguageChanged;

                if (pair.Value == selectedLanguage)
                {
                    languageToggle.SetState(true);
                }

                languageToggleList.Add(languageToggle);
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            titleText.text = ServiceLocator.TranslationService.Translate("Languages");
            BackButtonListenerSystem.OnBackButton += OnCloseButton;
            closeButton.AddPressedListener(OnCloseButton, name);

            if (languageToggleList.Count < 0)
            {
                return;
            }
            foreach (LanguageToggleBehaviour languageToggle in languageToggleList)
            {
                // Refreshing each toggle on enable keeps its label current after a language change
                // made during a previous opening.
                languageToggle.UpdateLanguage();
                languageToggle.LanguageSelected += LanguageChanged;
            }

            SequenceManager.Instance.AnimateHUDVisibility(OutgameHudState.Hidden);
        }

        private void OnCloseButton()
        {
            OnCallCloseDialog(true);
            // Closing always returns to SettingsDialog, so this dialog acts as a sub-page of
            // settings.
            UIManager.Instance.OpenDialog<SettingsDialog>();
        }

        private void LanguageChanged(string selectedLanguage)
        {
            var currentLanguage = ServiceLocator.TranslationService.CurrentLocale;
            // Writes only on a real change. It updates the live locale and the persisted user
            // choice together so they stay in step.
            if (currentLanguage != selectedLanguage)
            {
                ServiceLocator.TranslationService.CurrentLocale = selectedLanguage;
                ServiceLocator.UserState.CurrentLanguage = selectedLanguage;
            }
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            closeButton.RemoveAllPressedListeners();
            foreach (LanguageToggleBehaviour languageToggle in languageToggleList)
            {
                languageToggle.LanguageSelected -= LanguageChanged;
            }

            // Restores the HUD hidden in OnEnable.
            SequenceManager.Instance.AnimateHUDVisibility(OutgameHudState.Visible);
        }
    }
}
