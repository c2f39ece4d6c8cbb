/*
 * Shows one line of a chat sequence and closes it. ShowDialog activates the dialog and lets the
 * shared ChatRendererController set character animations, cameras and camera positions from the
 * DialogData. It then mirrors the text panel toward the speaker, sets the name tags and starts the
 * scrolling text in the speaker's box. While text scrolls, closing takes two steps: the first
 * request only finishes the text, and the next turns the cameras off and closes through UIManager.
 * The skip button and OnCallCloseDialogIgnoringScrollingText close in a single step, and enabling
 * or disabling raises static and inspector events that other components listen to.
 */
using System;
using UnityEngine;
using Selrolor;
using Selrolor.Helpers;
using Selrolor.AldeTix.QuestsTool;
using Selrolor.AldeTix.QuestsTool.Commands;
using AldeTix.Core.Service.State;
using AldeTix.Scripts;
using AldeTix.Scripts.Enums;
using TMPro;
using UnityEngine.Events;

namespace AldeTix.Map.UI
{
    public class ChatSequenceDialog : BaseDialog
    {
        /// <summary>
        /// Static, so listeners can subscribe without a reference to the dialog; raised on every
        /// enable, with OnChatSequenceDisable raised on every disable.
        /// </summary>
        public static Action OnChatSequenceEnable;
        public static Action OnChatSequenceDisable;
        
        [SerializeField] private dialogBoxMediator dialogBoxLeft = null;
        [SerializeField] private dialogBoxMediator dialogBoxRight = null;

        [SerializeField] private GameObject leftNameTag = null;
        [SerializeField] private GameObject rightNameTag = null;
        
        [SerializeField] private Transform textPanelTransform = null;

        [SerializeField] private UnityEvent onActivateCallback = null;
        [SerializeField] private UnityEvent onDeactivateCallback = null;

        /// <summary>
        /// While true, OnCallCloseDialog returns at once, so no close path can close the dialog,
        /// the skip button included; set through SetBlockClosing.
        /// </summary>
        private bool closingBlocked;
        [SerializeField] private UIButton skipButton;

        public ShowDialogCommand.DialogData ChatDialogData { get; private set; }

        protected void Awake()
        {
        }

        void OnEnable()
        {
            // Subscribed only while the dialog is enabled, matched by the removal in OnDisable.
            BackButtonListenerSystem.OnBackButton += OnBackButton;
            SetupSkipButton();
            
            onActivateCallback?.Invoke();
            OnChatSequenceEnable?.Invoke();
        }

        void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnBackButton;
            onDeactivateCallback?.Invoke();
            OnChatSequenceDisable?.Invoke();
        }

        private void OnBackButton()
        {
            // Do nothing
        }

        private void SetupSkipButton()
        {
            skipButton.AddPressedListener(SkipChat, name);
        }

        private void SkipChat()
        {
            // The remaining chat commands are skipped in QuestsTool first, then the dialog closes
            // without waiting for the text to finish.
            QuestsTool.Instance.SkipChatCommands();
            OnCallCloseDialogIgnoringScrollingText();
        }

        public void ShowDialog(ShowDialogCommand.DialogData data)
        {
            // Activated first so OnEnable runs and the child box can start its coroutine; Unity
            // cannot start a coroutine on an inactive object.
            gameObject.SetActive(true);
            ChatDialogData = data;
            
            Singleton<ChatRendererController>.Instance.SetAnimationsForRenderers(data);
            SetDialogueCamerasActivity(data);
            Singleton<ChatRendererController>.Instance.SetCamerasPositionAction(data);
            SetTextPanelOrientation(data.LeftCharacterSpeaks);
            SetCharactersNameTags(data);
            
            // Only the speaker's box gets new text and scrolling; the other box keeps whatever it
            // had.
            var chatBoxMediator = data.LeftCharacterSpeaks ? dialogBoxLeft : dialogBoxRight;
            if (chatBoxMediator)
            {
                chatBoxMediator.DialogText.text = DialogTranslationHelper.TranslateMessage(data.DialogText);
                chatBoxMediator.StartDialogue();
            }
        }

        private void SetTextPanelOrientation(bool charOnLeftSpeaks)
        {
            // Flips the panel horizontally: x is 1 when the left character speaks and -1
            // otherwise, y is kept, and the Vector2 to Vector3 conversion sets z to 0.
            textPanelTransform.localScale = charOnLeftSpeaks ? new Vector2(1, textPanelTransform.localScale.y) : new Vector2(-1, textPanelTransform.localScale.y);
        }
        
        private void SetDialogueCamerasActivity(ShowDialogCommand.DialogData data)
        {
            // Cameras are only switched on here, for each side whose trigger is not "None"; they
            // are switched off together in OnCallCloseDialog.
            if (!data.LeftCharacterTrigger.Equals("None"))
            {
                Singleton<ChatRendererController>.Instance.SetCamerasActive(Side.Left, true);
            }

            if (!data.RightCharacterTrigger.Equals("None"))
            {
                Singleton<ChatRendererController>.Instance.SetCamerasActive(Side.Right, true);
            }
        }

        private void SetCharactersNameTags(ShowDialogCommand.DialogData data)
        {
            // A name tag shows only for a character that is Speaking or sliding in; any other
            // behavior hides both the tag object and the box's tag.
            var leftNameTagShouldBeVisible = data.LeftCharacterBehavior == ChatBehaviors.Speaking || data.LeftCharacterBehavior == ChatBehaviors.SlideIn;
            leftNameTag.SetActive(leftNameTagShouldBeVisible);
            dialogBoxLeft.SetNameTagVisibility(leftNameTagShouldBeVisible);
            if (leftNameTagShouldBeVisible)
            {
                dialogBoxLeft.NameText.text = GetCharacterDisplayName(data.LeftCharacterName);
            }
            
            var rightNameTagShouldBeVisible = data.RightCharacterBehavior == ChatBehaviors.Speaking || data.RightCharacterBehavior == ChatBehaviors.SlideIn;
            dialogBoxRight.SetNameTagVisibility(rightNameTagShouldBeVisible);
            rightNameTag.SetActive(rightNameTagShouldBeVisible);
            if (rightNameTagShouldBeVisible)
            {
                dialogBoxRight.NameText.text = GetCharacterDisplayName(data.RightCharacterName);
            }
        }

        public void OnCallCloseDialogIgnoringScrollingText()
        {
            // Clearing both flags first makes OnCallCloseDialog take the closing branch instead of
            // only finishing the text.
            dialogBoxLeft.IsScrollingText = false;
            dialogBoxRight.IsScrollingText = false;
            OnCallCloseDialog();
        }
        
        public override void OnCallCloseDialog(bool isManual = true)
        {
            if (closingBlocked)
            {
                return;
            }
            
            base.OnDialogClosed += () => { };
            // While either box scrolls, this request only stops scrolling, so the coroutine shows
            // the full text on its next step; a later request closes the dialog.
            if (dialogBoxLeft.IsScrollingText || dialogBoxRight.IsScrollingText)
            {
                dialogBoxLeft.IsScrollingText = false;
                dialogBoxRight.IsScrollingText = false;
            }
            else
            {
                Singleton<ChatRendererController>.Instance.SetCamerasActive(Side.LeftAndRight, false);
                CloseDialog();
            }
        }

        protected override void CloseDialog()
        {
            Singleton<UIManager>.Instance.CloseDialog(this);
            // Listeners are fired once and then all removed, so a handler added for this close
            // does not run again on the next one.
            GenericEventHandlerHelper.Fire(OnDialogClosed);
            GenericEventHandlerHelper.RemoveAllListeners(ref OnDialogClosed);
        }

        protected override void OnPostEnable()
        {
            // Clears the UIManager's block flag once the dialog has been enabled.
            Singleton<UIManager>.Instance.IsUIBlocked = false;
        }

        public void SetBlockClosing(bool value)
        {
            closingBlocked = value;
        }

        private string GetCharacterDisplayName(string id)
        {
            string result = string.Empty;
            // An unknown id is logged, and the empty result is still passed through translation
            // rather than the raw id.
            if (CharactersConstants.CharactersNameMap.ContainsKey(id))
            {
                result = CharactersConstants.CharactersNameMap[id];
            }
            else
            {
                UnityEngine.Debug.LogError(string.Format("ChatSequenceDialog: Could not look up name for {0}", id));
            }
            return ServiceLocator.TranslationService.Translate(result);
        }
    }
}
