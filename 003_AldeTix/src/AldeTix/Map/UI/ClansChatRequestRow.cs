/*
 * Shows a clan join request with accept and reject buttons that pass the sender's id to the
 * container. The row hides itself right after either choice, without waiting for the server reply.
 * Clear removes the listeners so a reused row does not act twice.
 */
using gs.chat;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class ClansChatRequestRow : ClansChatRow
    {
        [SerializeField]
        private UIButton acceptButton;

        [SerializeField]
        private UIButton rejectButton;

        private IClanChatContainer container;

        private string userId;

        public override void SetMessage(ChatMessage message, IClanChatContainer cont) {
            base.SetMessage(message, cont);
            container = cont;
            userId = message.Source;
            // The handlers read the userId field at click time, so they follow the message the row
            // was last set to.
            acceptButton.AddPressedListener(delegate
            {
                Accept(userId);
            });
            rejectButton.AddPressedListener(delegate
            {
                Reject(userId);
            });
        }

        public override void Clear() {
            base.Clear();
            acceptButton.RemoveAllPressedListeners();
            rejectButton.RemoveAllPressedListeners();
        }

        private void Accept(string userId) {
            container.AcceptJoinRequest(userId);
            base.gameObject.SetActive(false);
        }

        private void Reject(string userId) {
            container.RejectJoinRequest(userId);
            base.gameObject.SetActive(false);
        }
    }
}
