using UnityEngine;

namespace AldeTix.Map.UI
{
    /// <summary>
    /// Shown while edit mode is on: EditModeMediator opens it and enables edit mode. While the
    /// object selection menu is up it stays the opened dialog but is hidden. Closing it turns edit
    /// mode off.
    /// </summary>
    public class EditModeDialog : BaseDialog
    {
        [SerializeField] private UIButton closeButton;

        protected override void OnEnable()
        {
            BackButtonListenerSystem.OnBackButton += OnCloseButton;
            closeButton.AddPressedListener(OnCloseButton, name);

            base.OnEnable();
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            closeButton.RemovePressedListener(OnCloseButton);
        }

        public void Show()
        {
            SetShown(true);
        }

        public void Hide()
        {
            SetShown(false);
        }

        private void SetShown(bool shown)
        {
            var canvasGroup = GetComponent<CanvasGroup>();
            canvasGroup.alpha = shown ? 1f : 0f;
            canvasGroup.interactable = shown;
            canvasGroup.blocksRaycasts = shown;
        }

        private void OnCloseButton()
        {
            ServiceRegistry.Get<EditModeService>().DisableEditMode();
            OnCallCloseDialog();
        }
    }
}
