/*
 * While enabled, the popup wires its yes button, its close button and the global back-button
 * event. Yes closes the popup and opens the clan search dialog. OnDisable undoes every
 * subscription, so enabling the popup again does not stack duplicate handlers.
 */
using Selrolor.Helpers;

using UnityEngine;

namespace AldeTix.Map.UI {
    public class ClansTutorialPopup : BasePopup {
        [SerializeField]
        private UIButton yesButton;
        [SerializeField]
        private UIButton closeButton;

        protected override void OnEnable() {
            base.OnEnable();

            yesButton.AddPressedListener(new GenericAction(OnYesClicked));
            closeButton.AddPressedListener(new GenericAction(OnCallClosePopup));
            BackButtonListenerSystem.OnBackButton += OnCallClosePopup;
        }

        private void OnDisable() {
            BackButtonListenerSystem.OnBackButton -= OnCallClosePopup;
            yesButton?.RemoveAllPressedListeners();
            closeButton?.RemoveAllPressedListeners();
        }

        private void OnYesClicked() {
            // Closes this popup before opening the search dialog, so the two are not open at the
            // same time.
            OnCallClosePopup();
            UIManager.Instance.OpenDialog<ClansSearchDialog>(true);
        }
    }
}
