/*
 * Chat row that shows plain text, or, when the message's UserTag is ICON, a sprite found from the
 * body through the icon config, hiding the other element.
 */
using gs.chat;
using AldeTix.Data;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Map.UI
{
    public class ClansChatTextRow : ClansChatRow
    {
        [SerializeField]
        private TextMeshProUGUI bodyText;

        [SerializeField]
        private Image icon;

        [SerializeField]
        private ClanIconSO iconConfig;

        public override void SetMessage(ChatMessage message, IClanChatContainer lookup) {
            base.SetMessage(message, lookup);
            if (message.UserTag == "ICON") {
                bodyText.text = string.Empty;
                icon.gameObject.SetActive(true);
                icon.sprite = iconConfig.SpriteForIcon(message.Body);
            }
            else {
                bodyText.text = message.Body;
                icon.gameObject.SetActive(false);
            }
        }
    }
}
