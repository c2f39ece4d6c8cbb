using UnityEngine;

namespace AldeTix.Map.UI
{
    /// <summary>
    /// Lists the lives and requests received from friends; opened by ReceivedLivesOpenButton. Closed by its close button, the back button or a tap on the background.
    /// </summary>
    public class DataFromFriendsDialog : BaseDialog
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
