/*
 * Base chat row. It moves itself to the end of the list, shows the message age, and builds the
 * sender label from numbered parts formatted into a localized pattern. Parts holding user ids are
 * resolved through the container's NameForId. If any name is unknown, the row subscribes to
 * RequestsUpdated and retries each time it fires, unsubscribing once the label is complete.
 * Subclasses add their parts before calling base.SetMessage so the parts are in place for the
 * first label build.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using gs.chat;
using VelvoVik.Core.Service;
using AldeTix.Scripts;
using AldeTix.Core.Service.State;
using TMPro;
using UnityEngine;
using UnityEngine.Serialization;

namespace AldeTix.Map.UI
{
    public class ClansChatRow : MonoBehaviour
    {
        private class LabelPart
        {
            private string userId;

            public bool IsKnown => Text != null;

            public string Text { get; private set; }

            private LabelPart() {
            }

            /// <summary>
            /// Caches the name once found, so later calls skip the lookup; a null from NameForId
            /// means the id was queued for fetching.
            /// </summary>
            public bool Fill(IClanChatContainer lookup) {
                if (IsKnown) {
                    return true;
                }
                string text = lookup.NameForId(userId);
                if (text == null) {
                    return false;
                }
                Text = text;
                return true;
            }

            public static LabelPart Unknown(string id) {
                return new LabelPart {
                    userId = id
                };
            }

            public static LabelPart Known(string text) {
                return new LabelPart {
                    Text = text
                };
            }
        }

        [FormerlySerializedAs("labelFormat")]
        [SerializeField]
        private string locKey = string.Empty;

        [SerializeField]
        private TextMeshProUGUI senderLabel;

        [SerializeField]
        private TextMeshProUGUI timeLabel;

        private DateTime localTimestamp;

        private Dictionary<int, LabelPart> labelParts;

        private IClanChatContainer lookup;

        public virtual void SetMessage(ChatMessage message, IClanChatContainer lookup) {
            this.lookup = lookup;
            SetLabelName(0, message.Source);
            SetupForMessage(message);
            SetLabel();
        }

        public void UpdateTime() {
            if (timeLabel != null) {
                timeLabel.text = ClansTimeUtils.FormatAge(DateTime.Now - localTimestamp);
            }
        }

        public virtual void Clear() {
            labelParts = null;
            base.gameObject.SetActive(value: false);
            if (lookup != null) {
                lookup.RequestsUpdated -= SetLabel;
            }
        }

        protected void SetLabelName(int part, string userId) {
            // Recreated after Clear sets it to null, so a reused row starts with no parts left
            // from its previous message.
            labelParts = labelParts ?? new Dictionary<int, LabelPart>();
            labelParts[part] = LabelPart.Unknown(userId);
        }

        protected void SetLabelPart(int part, string text) {
            labelParts = labelParts ?? new Dictionary<int, LabelPart>();
            labelParts[part] = LabelPart.Known(text);
        }

        private void SetupForMessage(ChatMessage message) {
            base.gameObject.SetActive(value: true);
            // Puts this row after every other child of its parent, so rows appear in the order
            // they were set.
            base.transform.SetAsLastSibling();
            localTimestamp = ClansTimeUtils.TimestampToLocal(message.Timestamp);
            UpdateTime();
        }

        private void SetLabel() {
            // Removing before adding keeps a single subscription however many retries fail.
            if (labelParts.Values.Any((LabelPart p) => !p.IsKnown) && !FillLabelParts()) {
                lookup.RequestsUpdated -= SetLabel;
                lookup.RequestsUpdated += SetLabel;
                return;
            }
            lookup.RequestsUpdated -= SetLabel;
            if (senderLabel != null) {
                string format = (ShouldLocalize() ? DialogTranslationHelper.TranslateMessage(locKey) : locKey);
                // Arguments follow part number, so parts 0 and 1 fill {0} and {1}.
                string[] args = labelParts.OrderBy((KeyValuePair<int, LabelPart> p) => p.Key).Select((KeyValuePair<int, LabelPart> p) => p.Value.Text).ToArray();
                senderLabel.text = string.Format(format, args);
            }
        }

        private bool ShouldLocalize() {
            // An empty key or a bare {0} is used as the format itself, with no translation.
            return !string.IsNullOrEmpty(locKey) && locKey != "{0}";
        }

        private bool FillLabelParts() {
            // All stops at the first unknown name, so later parts are not looked up, and their ids
            // not queued, until a later retry.
            return labelParts.Values.All((LabelPart part) => part.Fill(lookup));
        }

        private void OnDestroy() {
            Clear();
        }
    }
}
