using UnityEngine;

namespace AldeTix.Map.UI
{
    /// <summary>
    /// Announces a new end-of-content event; EndOfContentFetcher opens it when the event starts. Closed by its close button, the back button or a tap on the background.
    /// </summary>
    public class EocEventDialog : BaseDialog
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

        private void OnCloseButton()
        {
            OnCallCloseDialog();
        }
    }
}
