/*
 * Shows a translated tutorial message in an animated popup anchored to the top or bottom of its
 * container. A show request is deferred while the object is active and its animator is not in its
 * default state. The request is stored, and OnAnimationEnd replays it, keeping only the latest
 * one. Showing can create a game entity that sets a tutorial block flag, and every hide creates
 * one that clears it. The continue button invokes OnTutorialClosed and then hides the popup.
 */
using System;

using VelvoVik.Core.Service;

using AldeTix.Core.Service.State;
using AldeTix.Map.UI;

using TMPro;

using UnityEngine;

namespace AldeTix.Map.UI {
    public class TutorialSequencePopup : MonoBehaviour {
        [SerializeField]
        private TextMeshProUGUI messageText;
        [SerializeField]
        private TextMeshProUGUI continueText;
        [SerializeField]
        private UIButton continueButton;
        [SerializeField]
        private Animator animatorController;

        [SerializeField]
        private RectTransform rootTransform;

        /// <summary>
        /// Hash of the full path of the default Animator state. It is recomputed on each check and
        /// compared with layer 0's current state.
        /// </summary>
        private int stateHashCached;
        private string defaultAnimatorStateName = "BaseLayer.NewState";
        public Action OnTutorialClosed;
        
        /// <summary>
        /// A snapshot of the ShowDialog arguments, so a deferred request can be replayed unchanged.
        /// </summary>
        private class TutorialPopupRequest {
            public string title;
            public bool shouldBlockUI;
            public bool shouldBlockClosing;
            public bool showContinueButton;
            public TutorialSequencePopUpShowType popUpShowType;
        }

        private TutorialPopupRequest popupRequest;
        /// <summary>
        /// Remembered from the last shown request so that HidePopup plays the matching hide
        /// trigger.
        /// </summary>
        private TutorialSequencePopUpShowType tutorialSequencePopUpShowType;
        
        private void OnEnable() {
            // Subscribed on each enable and removed on disable, so a single continue handler is
            // attached at a time.
            continueButton.AddPressedListener(OnContinue, this.name);
        }
        
        private void OnDisable() {
            continueButton.RemovePressedListener(OnContinue);
        }

        private void OnContinue() {
            if (OnTutorialClosed != null) {
                OnTutorialClosed();
            }
            HidePopup();
        }

        public void ShowDialog(string tutorialText, bool isClickBgShown = true, bool shouldBlockClosing = false, bool showContinueButton = false, TutorialSequencePopUpShowType popupShowType = TutorialSequencePopUpShowType.FromTop) {
            // A second request made while busy overwrites the pending one, so only the newest is
            // replayed.
            if (!IsPossibleToShow()) {
                popupRequest = new TutorialPopupRequest {
                    title = tutorialText,
                    shouldBlockUI = isClickBgShown,
                    shouldBlockClosing = shouldBlockClosing,
                    showContinueButton = showContinueButton,
                    popUpShowType = popupShowType
                };
                return;
            }

            // Clears any pending request so OnAnimationEnd does not replay it a second time.
            popupRequest = null;
            tutorialSequencePopUpShowType = popupShowType;
            
            SetBlockClosing(shouldBlockClosing, showContinueButton);
            // The object is activated before ShowPopup sets the show trigger on its animator.
            gameObject.SetActive(true);
            SetUpAchorsForContainer();
            SetDialogText(tutorialText);
            ShowPopup();

            // An entity with the block flag set is created only when isClickBgShown is true.
            // HidePopup always clears the flag.
            if (isClickBgShown) {
                Contexts.sharedInstance.game.CreateEntity().AddTutorialBlockView(true);
            }
        }

        /// <summary>
        /// Sets both anchors and the pivot to the top or bottom centre, so the popup's position is
        /// measured from that edge. Any other show type throws.
        /// </summary>
        private void SetUpAchorsForContainer() {
            switch (tutorialSequencePopUpShowType) {
                case TutorialSequencePopUpShowType.FromTop: {
                    rootTransform.anchorMin = new Vector2(0.5f, 1);
                    rootTransform.anchorMax = new Vector2(0.5f, 1);
                    rootTransform.pivot = new Vector2(0.5f, 1);
                    break;
                }
                case TutorialSequencePopUpShowType.FromBottom: {
                    rootTransform.anchorMin = new Vector2(0.5f, 0);
                    rootTransform.anchorMax = new Vector2(0.5f, 0);
                    rootTransform.pivot = new Vector2(0.5f, 0);
                    break;
                }
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void ShowPopup() {
            switch (tutorialSequencePopUpShowType) {
                case TutorialSequencePopUpShowType.FromTop: {
                    animatorController.SetTrigger("Show");
                    break;
                }
                case TutorialSequencePopUpShowType.FromBottom: {
                    animatorController.SetTrigger("ShowFromBottom");
                    break;
                }
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// An inactive popup can always be shown. An active one can be shown only when layer 0
        /// reports the default state by full path hash.
        /// </summary>
        private bool IsPossibleToShow() {
            if (!gameObject.activeInHierarchy) {
                return true;
            }
            
            stateHashCached =  Animator.StringToHash(defaultAnimatorStateName);
            return animatorController.GetCurrentAnimatorStateInfo(0).fullPathHash == stateHashCached;
        }

        /// <summary>
        /// Picks the hide trigger by the type the popup was shown with. Other types fall through
        /// with no trigger, but the block flag is still cleared.
        /// </summary>
        public void HidePopup(bool force = false) {
            SetBlockClosing(false);
            switch (tutorialSequencePopUpShowType) {
                case TutorialSequencePopUpShowType.FromTop: {
                    animatorController.SetTrigger("Hide");
                    break;
                }
                case TutorialSequencePopUpShowType.FromBottom: {
                    animatorController.SetTrigger("HideFromBottom");
                    break;
                }
            }
            Contexts.sharedInstance.game.CreateEntity().AddTutorialBlockView(false);
        }

        private void SetDialogText(string dataText) {
            messageText.text = ServiceLocator.TranslationService.Translate(dataText);
        }

        public void OnCallClosePopup() {
            gameObject.SetActive(false);
        }

        public void SetBlockClosing(bool value, bool showContinue = false) {
            continueText.text = ServiceLocator.TranslationService.Translate("btnContinue");
            continueButton.gameObject.SetActive(showContinue);
        }

        /// <summary>
        /// Deactivates the popup, then replays any deferred request. The object is now inactive, so
        /// IsPossibleToShow returns true and the replay is shown at once.
        /// </summary>
        public void OnAnimationEnd() {
            OnCallClosePopup();
            
            if (popupRequest != null) {
                ShowDialog(popupRequest.title, popupRequest.shouldBlockUI, popupRequest.shouldBlockClosing,
                    popupRequest.showContinueButton, popupRequest.popUpShowType);
            }
        }
    }
}
