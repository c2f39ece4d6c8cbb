/*
 * Popup shown when coins run short. Setup finds its three buttons by child path, and the accept,
 * close and background buttons all just close it.
 */
namespace AldeTix.Map.UI
{
    using Ingame;

    public class NoMoneyPopup : BasePopup
    {
        private UIButton acceptButton;
        private UIButton closeButton;
        private UIButton clickableBackground;
        
        protected override void Setup()
        {
            acceptButton = this.GetUIComponent<UIButton>("Panel/AcceptButton");
            closeButton = this.GetUIComponent<UIButton>("Panel/CloseButton");
            clickableBackground = this.GetUIComponent<UIButton>("ClickableBackground");
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            
            acceptButton.AddPressedListener(OnAccept, name);
            closeButton.AddPressedListener(OnCallClosePopup, name);
            clickableBackground.AddPressedListener(OnCallClosePopup, name);
        }

        private void OnDisable()
        {
            // Clears what OnEnable added, so each opening starts with fresh listeners.
            acceptButton.RemoveAllPressedListeners();
            closeButton.RemoveAllPressedListeners();
            clickableBackground.RemoveAllPressedListeners();
        }

        /// <summary>
        /// Accepting does nothing beyond closing.
        /// </summary>
        private void OnAccept()
        {
            OnCallClosePopup();
        }
    }
}
