/*
 * Informational popup saying lives are full. The OK button, the background and the back button all
 * just close it, and its three texts are localized each time it opens.
 */
namespace AldeTix.Map.UI
{
    using Core.Service.State;
    using VelvoVik.Core.Service;
    using TMPro;
    using UnityEngine;

    public class LivesAreFullPopup : BasePopup
    {
        [SerializeField] private UIButton acceptButton;
        [SerializeField] private UIButton clickableBackground;
        [SerializeField] private TextMeshProUGUI livesfullTitleText;
        [SerializeField] private TextMeshProUGUI livesfullDescText;
        [SerializeField] private TextMeshProUGUI okButtonText;

        protected override void OnEnable()
        {
            base.OnEnable();
            
            // Subscribed on enable and removed on disable, so only a visible popup reacts to the
            // back button.
            BackButtonListenerSystem.OnBackButton += OnCallClosePopup;
            
            acceptButton.AddPressedListener(OnCallClosePopup, name);
            clickableBackground.AddPressedListener(OnCallClosePopup, name);
            
            ITranslationService translationService = ServiceLocator.TranslationService;
            livesfullTitleText.text = translationService.Translate("LivesFullTitle");
            livesfullDescText.text = translationService.Translate("LivesFullDesc");
            okButtonText.text = translationService.Translate("btnOk");
        }

        private void OnDisable()
        {
            // This has to mirror the subscriptions in OnEnable, or a closed popup would keep
            // receiving back presses.
            BackButtonListenerSystem.OnBackButton -= OnCallClosePopup;
            
            acceptButton.RemoveAllPressedListeners();
            clickableBackground.RemoveAllPressedListeners();
        }
    }
}
