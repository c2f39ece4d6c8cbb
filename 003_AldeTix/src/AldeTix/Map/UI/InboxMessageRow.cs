/*
 * Renders one inbox message as a pooled row. SetMessage shows the row at the end of its parent,
 * picks the collect or the discard button, sets the subject and icon, and wires the button to the
 * dialog's callback. Clear hides the row and removes both buttons' listeners, so a reused row
 * never keeps the previous message's handlers.
 */
using System;
using System.Linq;
using Selrolor.Helpers;
using AldeTix.Data;
using AldeTix.Scripts;
using AldeTix.Scripts.UI.StateBasedUI;
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class InboxMessageRow : MonoBehaviour
    {
        [SerializeField] private TextMeshProUGUI subjectField;
        [SerializeField] private FormatEntry[] subjectFormats;

        [SerializeField] private UIButton collectButton;
        [SerializeField] private UIButton discardButton;

        [SerializeField] private Image icon;
        [SerializeField] private ClanIconSO iconConfig;

        public void SetMessage(ClansInboxMessage message, Action<ClansInboxMessage> onCollect,
            Action<ClansInboxMessage> onRemove, bool canCollect)
        {
            gameObject.SetActive(true);

            // Moving to the last sibling keeps rows in the order SetMessage is called, reused rows
            // included.
            transform.SetAsLastSibling();

            if (message.IsReward)
            {
                SetButtons(true, true);

                collectButton.AddPressedListener(() => onCollect(message));

                // Uses the first format entry whose RewardType equals the message's; with no
                // match, or a match whose text is null, the raw subject is shown.
                subjectField.text = subjectFormats
                    .FirstOrDefault(f => f.RewardType == message.RewardType)?.GetText(message.Subject)
                    ?? message.Subject;
                icon.sprite = iconConfig.SpriteForIcon(message.RewardType);
                icon.enabled = true;
            }
            else if (message.IsGift)
            {
                // The collect listener is attached even when the gift cannot be collected; only
                // the button's element state differs.
                SetButtons(true, canCollect);

                collectButton.AddPressedListener(() => onCollect(message));

                subjectField.text = message.Subject;
                icon.sprite = iconConfig.SpriteForIcon(message.MessageType);
                icon.enabled = true;
            }
            else
            {
                SetButtons(false, false);

                discardButton.AddPressedListener(() => onRemove(message));

                subjectField.text = message.Subject;
                icon.enabled = false;
            }
        }

        public void Clear()
        {
            gameObject.SetActive(false);

            OnDestroy();
        }

        private void OnDestroy()
        {
            collectButton.RemoveAllPressedListeners();
            discardButton.RemoveAllPressedListeners();
        }

        /// <summary>
        /// collectMode shows exactly one of the two buttons, and the element state is 0 when
        /// collectable and 1 when not.
        /// </summary>
        private void SetButtons(bool collectMode, bool canCollect)
        {
            discardButton.gameObject.SetActive(!collectMode);

            collectButton.gameObject.SetActive(collectMode);
            collectButton.SetElementState(canCollect ? 0 : 1);
        }

        [Serializable]
        public class FormatEntry
        {
            /// <summary>
            /// Makes Unity load values serialized under the name Format into LocKey.
            /// </summary>
            [FormerlySerializedAs("Format")]
            public string LocKey;
            public string RewardType;

            /// <summary>
            /// An empty key keeps the message subject; otherwise the subject is ignored and the
            /// translated key is returned.
            /// </summary>
            public string GetText(string subject)
            {
                if (string.IsNullOrEmpty(LocKey))
                {
                    return subject;
                }

                return DialogTranslationHelper.TranslateMessage(LocKey);
            }
        }
    }
}
