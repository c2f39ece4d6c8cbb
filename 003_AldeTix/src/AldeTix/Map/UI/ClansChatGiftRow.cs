/*
 * Shows a hearts request in chat with a progress bar out of 5 and an optional fulfil button. It
 * stores the request id and the container, redraws whenever RequestsUpdated fires, and sends
 * fulfilment through the container. Clear drops that subscription and the button listener so a
 * pooled row can be reused.
 */
using gs.chat;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class ClansChatGiftRow : ClansChatRow
    {
        [SerializeField]
        private UIButton fulfillButton;

        [SerializeField]
        private Slider progress;

        [SerializeField]
        private TextMeshProUGUI progressText;

        [SerializeField]
        private bool invertProgress;

        private IClanChatContainer container;

        private string requestId;

        public override void SetMessage(ChatMessage message, IClanChatContainer cont) {
            base.SetMessage(message, cont);
            container = cont;
            requestId = message.Request;
            container.RequestsUpdated += UpdateView;
            if (!(fulfillButton == null)) {
                fulfillButton.AddPressedListener(OnFulfill);
            }
            UpdateView();
        }

        public override void Clear() {
            base.Clear();
            if (!(fulfillButton == null)) {
                fulfillButton.RemoveAllPressedListeners();
            }
            container.RequestsUpdated -= UpdateView;
        }

        private void UpdateView() {
            int? fulfillmentCount = container.GetFulfillmentCount(requestId);
            if (!(fulfillButton == null)) {
                // The button shows only when the request has a count and the local player has not
                // fulfilled it yet.
                fulfillButton.gameObject.SetActive(fulfillmentCount.HasValue && !container.SelfFulfilled(requestId));
            }
            if (fulfillmentCount.HasValue) {
                // With invertProgress the bar shows what remains: a count of 2 displays 3/5. A
                // request with no count shows 0/5.
                SetProgress(invertProgress ? (5 - fulfillmentCount.Value) : fulfillmentCount.Value);
            }
            else {
                SetProgress(0);
            }
        }

        private void SetProgress(int n, int total = 5) {
            progress.value = (float)n / (float)total;
            progressText.text = $"{n}/{total}";
        }

        private void OnFulfill() {
            container.FulfillRequest(requestId);
        }
    }
}
