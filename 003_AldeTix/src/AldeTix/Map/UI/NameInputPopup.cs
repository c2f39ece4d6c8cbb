/*
 * Popup that asks for the player's name and cannot be dismissed with the back button. On enable it
 * clears its texts, focuses the input after a one-second wait, and listens to the accept button
 * and to the end of editing. Each frame the accept button is enabled only while the input holds
 * more than spaces. Accepting stores the name, fires OnPopupDisable, sends the name to the clans
 * admin service and closes.
 */
namespace AldeTix.Map.UI
{
    using System.Collections;
    using System.Linq;
    using Services;
    using TMPro;
    using UnityEngine;
    using UnityEngine.UI;

    public class NameInputPopup : BasePopup
    {
        [SerializeField] private UnityEngine.UI.Button acceptButton;
        [SerializeField] private TextMeshProUGUI text;
        [SerializeField] private TMP_InputField inputField;
        [SerializeField] private RectTransform containerTransform;
        
        /// <summary>
        /// Fired once a name has been accepted, before the popup closes.
        /// </summary>
        public Selrolor.Helpers.GenericAction OnPopupDisable;
        
        protected override void Setup()
        {
        }

        protected override void Awake()
        {
            base.Awake();
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            
            text.text = string.Empty;
            inputField.text = string.Empty;
            
            StartCoroutine(OpenInputField());
            
            acceptButton.onClick.AddListener(OnAcceptPressed);
            // These listeners are removed only after a successful accept, not in OnDisable.
            inputField.onEndEdit.AddListener(OnAcceptPressed);
            
            BackButtonListenerSystem.OnBackButton += OnBackButton;
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnBackButton;
        }

        private void OnBackButton()
        {
            // do nothing - the player must not be able to close this popup with the back button.
        }

        // Use this function when you want to place popup not in center of the screen and eliminate keyboard overlay.
        private void SetContainerPosition()
        {
            int percentOfNumpadSize = 10; // how much % of numpad size should be between container end and numpad edge
            float containerHalfSize = containerTransform.rect.height / 2;
            int screensHalfSize = Screen.height / 2;
            float screenFreeSpaceSize = screensHalfSize - containerHalfSize;
            float yPos = screenFreeSpaceSize - (screenFreeSpaceSize * percentOfNumpadSize / 100);
            containerTransform.localPosition = new Vector3(0, yPos, 0);
        }

        private void Update()
        {
            // e.g. "  " disables the button and "Al" enables it.
            acceptButton.interactable = !IsEmptyOrAllSpaces(inputField.text);
        }

        private IEnumerator OpenInputField()
        {
            // WaitForSeconds uses scaled time, so a time scale of zero holds back the focusing.
            yield return new WaitForSeconds(1);
            inputField.ActivateInputField();
        }

        private void OnAcceptPressed(string s)
        {
            // Ending an edit with a blank value refocuses the field instead of closing.
            if (IsEmptyOrAllSpaces(s))
            {
                StartCoroutine(OpenInputField());
                return;
            }
            
            OnAcceptPressed();
        }

        private void OnAcceptPressed()
        {
            // This check reads the text component, not the input value passed to the other
            // overload.
            if (IsEmptyOrAllSpaces(text.text))
            {
                return;
            }

            GameData.UsersName = text.text;
            acceptButton.onClick.RemoveAllListeners();
            inputField.onEndEdit.RemoveAllListeners();
            Selrolor.Helpers.GenericEventHandlerHelper.Fire(OnPopupDisable);
            ServiceRegistry.Get<ClansAdminService>().UpdateName(GameData.UsersName);
            OnCallClosePopup();
        }

        private bool IsEmptyOrAllSpaces(string str)
        {
            // True for an empty string or one made only of spaces; a null string returns false,
            // and tabs or other whitespace count as content.
            return str != null && str.All(c => c.Equals(' '));
        }
    }
}
