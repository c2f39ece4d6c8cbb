using UnityEngine;

namespace AldeTix.Map.UI
{
    /// <summary>
    /// The coin shop, opened from the coin counters while the network is reachable (CoinsDialogHelper). Closed by its close button, the back button or a tap on the background.
    /// </summary>
    public class CoinsDialog : BaseDialog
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
