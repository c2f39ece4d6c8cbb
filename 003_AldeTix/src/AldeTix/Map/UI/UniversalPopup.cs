/*
 * Generic popup driven by UniversalPopupInfo. Callers open it and then add the data to a state
 * entity, which reaches OnUniversalPopupData through the listener entity created on enable.
 * SetUpView copies the texts and callbacks, shows or hides the buttons by mode and wires each
 * button to OnClose(callback). OnClose runs the callback and then always closes the popup. The
 * device back button acts as No in YesNo mode and as the cross in OkCross mode. Disabling the
 * popup clears the listeners and destroys the listener entity.
 */
using Selrolor.Helpers;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class UniversalPopup : BasePopup, IUniversalPopupDataListener
    {
        [SerializeField] private UIButton yesButton;
        [SerializeField] private UIButton noButton;
        [SerializeField] private UIButton closeButton;
        [SerializeField] private UIButton clickableBackground;

        [SerializeField] private TextMeshProUGUI titleText;
        [SerializeField] private TextMeshProUGUI descriptionText;
        [SerializeField] private TextMeshProUGUI yesButtonText;
        [SerializeField] private TextMeshProUGUI noButtonText;

        private StateEntity listenerEntity;
        
        /// <summary>
        /// Callback for the device back button. It is chosen by mode and cleared on disable.
        /// </summary>
        private Action OnCloseActionToCall;
        private Action OnYes;
        private Action OnNo;
        private Action OnCross;
        private Action OnBackground;

        protected override void OnEnable()
        {
            base.OnEnable();
            listenerEntity = Contexts.sharedInstance.state.CreateEntity();
            listenerEntity.AddUniversalPopupDataListener(this);
        }
        /// <summary>
        /// Every button is null-checked, so prefabs may leave out any of them.
        /// </summary>
        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnClose;
            OnCloseActionToCall = null;

            yesButton?.RemoveAllPressedListeners();
            noButton?.RemoveAllPressedListeners();
            closeButton?.RemoveAllPressedListeners();
            clickableBackground?.RemoveAllPressedListeners();
            listenerEntity?.Destroy();
        }

        public void OnUniversalPopupData(StateEntity entity, UniversalPopupInfo data)
        {
            SetUpView(data);
        }

        private void SetUpView(UniversalPopupInfo data)
        {

            // Unity's implicit bool check on the text components lets a variant without them still
            // work.
            if (titleText) titleText.text = data.Title;
            if (descriptionText) descriptionText.text = data.Description;

            OnYes = data.OnYesButtonEvent;
            OnNo = data.OnNoButtonEvent;
            OnCross = data.OnCrossButtonEvent;
            OnBackground = data.OnBackgroundClickEvent;

            // Only the two handled modes set the back-button action. Any other mode leaves it as
            // it was, which is null after a disable.
            switch (data.Mode)
            {
                case UniversalPopupInfo.UniversalPopupMode.YesNo:
                    OnCloseActionToCall = OnNoClicked;
                    break;
                case UniversalPopupInfo.UniversalPopupMode.OkCross:
                    OnCloseActionToCall = OnCrossClicked;
                    break;
            }
            
            if (yesButton) 
            { 
                yesButtonText.text = data.YesText;
                yesButton.RemoveAllPressedListeners();
                yesButton.AddPressedListener(OnYesClicked, this.name);
            }
            if (noButton)
            {
                // The No button is shown in every mode except OkCross.
                noButton.gameObject.SetActive(data.Mode != UniversalPopupInfo.UniversalPopupMode.OkCross);
                noButtonText.text = data.NoText;
                noButton.RemoveAllPressedListeners();
                noButton.AddPressedListener(OnNoClicked, this.name);
            }
            if (closeButton)
            {
                // The cross is shown in every mode except YesNo. In OkCross mode this leaves Ok
                // and the cross.
                closeButton?.gameObject.SetActive(data.Mode != UniversalPopupInfo.UniversalPopupMode.YesNo);
                closeButton.RemoveAllPressedListeners();
                closeButton.AddPressedListener(OnCrossClicked, this.name);
            }

            if (clickableBackground)
            {
                clickableBackground.RemoveAllPressedListeners();
                // Listeners are always cleared, but a background click closes the popup only when
                // the data allows it.
                if (data.IsBackgroundClickable)
                    clickableBackground.AddPressedListener(OnBackgroundClicked, this.name);
            }

            // Removing before adding keeps exactly one back-button subscription when data arrives
            // more than once.
            BackButtonListenerSystem.OnBackButton -= OnClose;
            BackButtonListenerSystem.OnBackButton += OnClose;


        }

        /// <summary>
        /// The callback runs before the close, so it sees the popup still open. The popup closes
        /// even when the callback is null.
        /// </summary>
        private void OnClose(Action closeAction)
        {
            closeAction?.Invoke();
            OnCallClosePopup();
        }

        private void OnClose()
        {
            OnClose(OnCloseActionToCall);
        }

        private void OnYesClicked()
        {
            OnClose(OnYes);
        }
        private void OnNoClicked()
        {
            OnClose(OnNo);
        }
        private void OnCrossClicked()
        {
            OnClose(OnCross);
        }
        private void OnBackgroundClicked()
        {
            OnClose(OnBackground);
        }
    }
}
