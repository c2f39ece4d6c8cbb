/*
 * Chat row that also names message.User as label part 1, set before the base call so the first
 * label build includes it.
 */
using gs.chat;

namespace AldeTix.Map.UI
{
    public class ClansChatAdminRow : ClansChatRow
    {
        public override void SetMessage(ChatMessage message, IClanChatContainer lookup) {
            SetLabelName(1, message.User);
            base.SetMessage(message, lookup);
        }
    }
}
