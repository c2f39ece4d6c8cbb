/*
 * Settings dialog that fills its labels with translated text and player identifiers, and routes
 * buttons to rating, help and language selection. While it is open it hides the out-game HUD and
 * closes on the back button. OnEnable subscribes everything and OnDisable unsubscribes it and
 * shows the HUD again. A shared-library listener entity delivers the fetched social id to
 * OnFetchedUserId, which overwrites the social id label.
 */
using System.Collections.Generic;
using DG.Tweening;
using Helpshift;
using Selrolor.Entitas.Facebook;
using Selrolor.Helpers;
using AldeTix.Core.Service;
using AldeTix.Core.Service.Config;
using AldeTix.Data;
using AldeTix.Services;
using AldeTix.Core.Service.State;
using TMPro;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class SettingsDialog : BaseDialog, IFBFetchUserIdListener
    {
        [SerializeField] private TextMeshProUGUI titleText;
    
        [Header("Parameters")]
        [SerializeField] private TextMeshProUGUI appVersionText;
        [SerializeField] private TextMeshProUGUI playerIdText;
        [SerializeField] private TextMeshProUGUI rateUsText;
        [SerializeField] private TextMeshProUGUI helpSupportText;
        [SerializeField] private TextMeshProUGUI notificationsText;
        [SerializeField] private TextMeshProUGUI languageButtonText;
        [SerializeField] private UIButton closeButton;
        
        [SerializeField] private UIButton rateButton;
        [SerializeField] private UIButton helpSupportButton;

        [SerializeField] private UIButton languageButton;
        private SharedLibraryEntity fetchUserIdListener;
        [SerializeField] private TextMeshProUGUI facebookIdText;

        /// <summary>
        /// Listeners are added on every enable and removed in OnDisable, so each button holds one
        /// subscription per opening. A new social id listener entity is created on every enable.
        /// </summary>
        protected override void OnEnable()
        {
            BackButtonListenerSystem.OnBackButton += OnCloseButton;
            base.OnEnable();
            SetPlayerData();
            Singleton<SequenceManager>.Instance.AnimateHUDVisibility(OutgameHudState.Hidden);

            rateButton.AddPressedListener(OnRateButtonClicked);
            closeButton.AddPressedListener(OnCloseButton);
            helpSupportButton.AddPressedListener(OnHelpSupportClicked);
            languageButton.AddPressedListener(OnLanguageClicked);

            SharedLibraryEntity listener = Contexts.sharedInstance.sharedLibrary.CreateEntity();
            listener.AddFBFetchedUserIdListener(this);
        }

        /// <summary>
        /// Closes this dialog before opening the language dialog, so the two are not shown
        /// together.
        /// </summary>
        private void OnLanguageClicked()
        {
            OnCloseButton();
            Singleton<UIManager>.Instance.OpenDialog<LanguageDialog>();
        }

        /// <summary>
        /// RemoveAllPressedListeners clears every listener on the close button, not only
        /// OnCloseButton. The other buttons lose only the handler this dialog added.
        /// </summary>
        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            
            closeButton.RemoveAllPressedListeners();
            rateButton.RemovePressedListener(OnRateButtonClicked);
            helpSupportButton.RemovePressedListener(OnHelpSupportClicked);
            languageButton.RemovePressedListener(OnLanguageClicked);

            Singleton<SequenceManager>.Instance.AnimateHUDVisibility(OutgameHudState.Visible);
        }

        private void OnCloseButton()
        {
            OnCallCloseDialog(isManual: true);
        }

        /// <summary>
        /// Each label is built from a translation key, followed by a value where there is one: the
        /// app version for AppVersion and the client id for PlayerId. The social id label is left
        /// empty when no social id is stored.
        /// </summary>
        private void SetPlayerData()
        {
            var translationService = ServiceLocator.TranslationService;
            titleText.text = translationService.Translate("SettingsTitle");
            appVersionText.text = translationService.Translate("AppVersion") + " " + Application.version;
            playerIdText.text = translationService.Translate("PlayerId") +" "+ ServiceLocator.ClientID;
            rateUsText.text = translationService.Translate("RateUs");
            helpSupportText.text = translationService.Translate("HelpSupport");
            notificationsText.text = translationService.Translate("Notifications");
            languageButtonText.text = ServiceLocator.TranslationService.Translate("Languages");

            var facebookId = ServiceLocator.UserState.GetSocialId();
            facebookIdText.text = (string.IsNullOrEmpty(facebookId))
                ? string.Empty
                : facebookId;
        }

        private void OnRateButtonClicked()
        {
            ServiceRegistry.Get<RateUsService>().HandleRateActions();
        }

        /// <summary>
        /// Builds the custom issue fields passed to the Helpshift FAQ screen. Each field maps a key
        /// to a two-element array holding a type tag and the value. facebook_id is added only when
        /// a social account is connected. client_id and facebook_connected are always sent, the
        /// latter as the bool's text form, "True" or "False".
        /// </summary>
        private void OnHelpSupportClicked()
        {
            HelpshiftSdk helpshift = HelpshiftSdk.getInstance();
            Dictionary<string, object> customOptions = new Dictionary<string, object>();
            Dictionary<string, string[]> customIssueFields = new Dictionary<string, string[]>();

            if (GameData.UserState.HasConnectedFacebook)
            {
                customIssueFields.Add("facebook_id",new string[] {"sl", GameData.UserState.GetSocialId()});
            }

            customIssueFields.Add("client_id", new[] {"sl",ServiceLocator.ClientID });
            customIssueFields.Add("facebook_connected", new[] {"b",GameData.UserState.HasConnectedFacebook.ToString()});
            
            customOptions.Add("hs-custom-issue-field", customIssueFields);
            helpshift.showFAQs(customOptions);
        }

        /// <summary>
        /// Replaces the label with the translated prefix and the id whatever the success flag says,
        /// so a failed fetch still overwrites the text.
        /// </summary>
        public void OnFetchedUserId(bool success, string id)
        {
            facebookIdText.text = ServiceLocator.TranslationService.Translate("FacebookId") + " : " + id;
        }
    }
}
