/*
 * Popup that hosts one clans tab and starts it only once an owner is known. Setup and OnEnable
 * record that they ran and start the tab themselves when the owner is already set. Ready, called
 * after the owner is assigned, catches up on whichever of those steps already happened. Disabling
 * hides the tab and clears the owner, so each opening needs a new owner.
 */
namespace AldeTix.Map.UI
{
    using Selrolor.Helpers;
    using UnityEngine;

    public class ClansTabPopup : BasePopup
    {
        [SerializeField] private UIButton closeButton;
        [SerializeField] private BaseClansTab content;
        
        private bool didSetup;
        private bool didEnable;
        protected IDialog owner;

        public T GetContent<T>() where T : BaseClansTab
        {
            // Returns null when the content is not of type T.
            return content as T;
        }
        
        protected override void Setup()
        {
            base.Setup();
            didSetup = true;
            
            if (owner != null)
            {
                content.Setup(owner);
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            
            BackButtonListenerSystem.OnBackButton += OnCrossClicked;
            closeButton.AddPressedListener(OnCrossClicked, name);
            didEnable = true;
            
            if (owner != null)
            {
                content.Show();
            }

            // Resets the scale after base.OnEnable has applied its device scale and started the
            // punch tween.
            transform.localScale = Vector3.one;
        }
        
        private void OnDisable()
        {
            content.Hide();
            
            BackButtonListenerSystem.OnBackButton -= OnCrossClicked;
            closeButton.RemoveAllPressedListeners();
            
            didEnable = false;
            owner = null;
        }

        protected void Ready()
        {
            if (didSetup)
            {
                content.Setup(owner);
            }
            if (didEnable)
            {
                content.Show();
            }
        }

        private void OnCrossClicked()
        {
            content.Hide();
            OnCallClosePopup();
        }
    }
}
