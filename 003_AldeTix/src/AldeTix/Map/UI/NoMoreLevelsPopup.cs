/*
 * Coming-soon popup shown when no more levels are available. On enable it wires the accept, close
 * and background buttons and the back button to close it and localizes its four texts; on disable
 * it removes those hooks.
 */
namespace AldeTix.Map.UI
{
    using VelvoVik.Core.Service;
    using Core.Service.State;
    using TMPro;
    using UnityEngine;

    public class NoMoreLevelsPopup : BasePopup
    {
        [SerializeField] private UIButton acceptButton;
        [SerializeField] private UIButton closeButton;
        [SerializeField] private UIButton clickableBackground;
        [SerializeField] private TextMeshProUGUI comingSoonTitleText;
        [SerializeField] private TextMeshProUGUI comingSoonDescText;
        [SerializeField] private TextMeshProUGUI comingSoonInfoText;
        [SerializeField] private TextMeshProUGUI okButtonText;

        /// <summary>
        /// Adds nothing to the base Awake, which loads the shared dialog options.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            
            BackButtonListenerSystem.OnBackButton += OnCallClosePopup;
            
            acceptButton.AddPressedListener(OnCallClosePopup, name);
            closeButton.AddPressedListener(OnCallClosePopup, name);
            clickableBackground.AddPressedListener(OnCallClosePopup, name);

            // The texts are translated on every enable, so a language change shows on the next
            // opening.
            ITranslationService translationService = ServiceLocator.TranslationService;
            comingSoonDescText.text = translationService.Translate("ComingSoonDesc");
            comingSoonTitleText.text = translationService.Translate("ComingSoonTitle");
            comingSoonInfoText.text = translationService.Translate("ComingSoonInfo");
            okButtonText.text = translationService.Translate("btnOkay");
        }
        
        private void OnDisable()
        {
            // The event is static, so without unsubscribing it would keep reaching this popup
            // after it closes.
            BackButtonListenerSystem.OnBackButton -= OnCallClosePopup;
            
            acceptButton.RemoveAllPressedListeners();
            closeButton.RemoveAllPressedListeners();
            clickableBackground.RemoveAllPressedListeners();
        }
    }
}
