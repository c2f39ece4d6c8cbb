/*
 * Drives an option picker. Show fills the button views with icons and the starting selection,
 * stores the three callbacks and reports the starting selection once. It then activates the object
 * and sets the animator's Show flag. Listeners wired in OnEnable forward clicks to whichever
 * callbacks are stored at click time. Hide only flips the animator flags. The object stays active
 * until the hide animation calls DisableAfterHide_CalledFromAnimation, and that deactivation runs
 * OnDisable, which strips the listeners.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI.MapObjectSelectionMenu {
    public class ObjectSelectionMenuVc : MonoBehaviour {
        [SerializeField]
        private ObjectSelectionMenuButtonView[] buttonViews;

        [SerializeField]
        private Button[] optionButtons;

        [SerializeField]
        private Button cancelButton;

        [SerializeField]
        private Button confirmButton;

        [SerializeField]
        private Animator animator;

        private static readonly int ShowAnimationHash = Animator.StringToHash("Show");
        private static readonly int HideAnimationHash = Animator.StringToHash("Hide");

        public Action OnCancel;
        public Action OnConfirm;
        public Action<int> OnOptionSelected;

        private Tween animationTween;

        private void Awake() { }

        private void OnEnable() {
            for (var i = 0; i < optionButtons.Length; i++) {
                // Each lambda needs its own copy of the index, because capturing i would give
                // every button the value optionButtons.Length.
                var localIndex = i;
                optionButtons[i].onClick.AddListener(() => {
                    // Passes no icons, since only the selection index changes on a click.
                    SetButtonsView(localIndex);
                    OnOptionSelected?.Invoke(localIndex);
                });
            }

            cancelButton.onClick.AddListener(() => {
                OnCancel?.Invoke();
            });

            confirmButton.onClick.AddListener(() => {
                OnConfirm?.Invoke();
            });
        }

        private void OnDisable() {
            foreach (var optionButton in optionButtons) {
                optionButton.onClick.RemoveAllListeners();
            }

            cancelButton.onClick.RemoveAllListeners();
            confirmButton.onClick.RemoveAllListeners();
        }

        public void Show(Sprite[] icons, Action onCancel, Action onConfirm,
            Action onShown, Action<int> onOptionSelected, int currentSelection, bool showCancel)
        {
            // icons is read at every buttonViews index, so a non-null array needs at least that
            // many entries.
            SetButtonsView(currentSelection, icons);

            OnCancel = onCancel;
            OnConfirm = onConfirm;
            OnOptionSelected = onOptionSelected;
            // Reports the starting selection before any click happens.
            OnOptionSelected?.Invoke(currentSelection);

            cancelButton.gameObject.SetActive(showCancel);
            gameObject.SetActive(true);
            animator.SetBool(ShowAnimationHash, true);
            animator.SetBool(HideAnimationHash, false);
            onShown?.Invoke();
        }

        private void SetButtonsView(int currentSelection, Sprite[] icons = null) {
            for (var i = 0; i < buttonViews.Length; i++) {
                buttonViews[i].UpdateView(currentSelection, icons == null ? null : icons[i]);
            }
        }

        public void Hide() {
            animator.SetBool(ShowAnimationHash, false);
            animator.SetBool(HideAnimationHash, true);
        }

        public void DisableAfterHide_CalledFromAnimation() {
            gameObject.SetActive(false);
        }
    }
}
