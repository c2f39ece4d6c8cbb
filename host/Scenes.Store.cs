// The store group's scene objects: the standard small popup (no connection, min version) in the
// map and Ingame scenes, and the map HUD's coins, lives and stars counters with the dialogs and
// popups they open.
using AldeTix.Map.UI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Host
{
    internal static partial class Scenes
    {
        static partial void MapStore(SceneBuilder b, GameObject ui, GameObject layer)
        {
            SmallPopup(b, layer);
            var top = layer.transform.Find("TopLayer").gameObject;
            CoinsCounter(b, top, layer);
            HeartsCounter(b, top, layer);
            StarsCounter(b, top, layer);
        }

        static partial void IngameStore(SceneBuilder b, GameObject ui, GameObject layer)
        {
            SmallPopup(b, layer);
            // The coins store a purchase short of coins opens (boosters, more moves).
            CoinsDialog(b, layer);
        }

        /// <summary>
        /// The small popup with a title, a text and one button (AcceptButton), which runs the
        /// popup's action and closes it (e.g. "No Connection" when the coins store is out of reach).
        /// </summary>
        private static void SmallPopup(SceneBuilder b, GameObject layer)
        {
            var popupObject = b.Child(layer, "StandardSmallPopup", typeof(RectTransform), typeof(CanvasGroup), typeof(StandardSmallPopup));
            var popup = popupObject.GetComponent<StandardSmallPopup>();
            // Its full-screen background, as the prefab's: a tap over the popup stops there, not on the map's ClickBg.
            FullScreen(b.Child(popupObject, "Background", typeof(RectTransform), typeof(Image)));
            SceneBuilder.Set(popup, "titleText", StoreText(b, popupObject, "TitleText"));
            SceneBuilder.Set(popup, "descText", StoreText(b, popupObject, "DescText"));
            SceneBuilder.Set(popup, "acceptButton", b.Child(popupObject, "AcceptButton", typeof(UIButton)).GetComponent<UIButton>());
        }

        /// <summary>
        /// The HUD's coin counter (Coins/Container/Button opens the coins store when online) and the
        /// store.
        /// </summary>
        private static void CoinsCounter(SceneBuilder b, GameObject top, GameObject layer)
        {
            var coins = b.Child(top, "Coins", typeof(RectTransform), typeof(CoinsUIMediator));
            var container = b.Child(coins, "Container", typeof(RectTransform));
            b.Child(container, "CoinAmount", typeof(TextMeshProUGUI));
            b.Child(container, "Button", typeof(UIButton));
            CoinsDialog(b, layer);
        }

        /// <summary>
        /// The coins store: CoinsDialog (CloseButton) with one pack (prefab Store/SmallCoinsPack) per
        /// SKU of the first store entry; a tap on a pack buys its SKU.
        /// </summary>
        private static void CoinsDialog(SceneBuilder b, GameObject layer)
        {
            var dialogObject = b.Child(layer, "CoinsDialog", typeof(RectTransform), typeof(CanvasGroup), typeof(CoinsDialog), typeof(CoinsIapsMediator));
            SceneBuilder.Set(dialogObject.GetComponent<CoinsDialog>(), "closeButton", b.Child(dialogObject, "CloseButton", typeof(UIButton)).GetComponent<UIButton>());
            var iaps = dialogObject.GetComponent<CoinsIapsMediator>();
            SceneBuilder.Set(iaps, "smallPack", Resources.Load<GameObject>("Store/SmallCoinsPack"));
            SceneBuilder.Set(iaps, "storePacksParent", b.Child(dialogObject, "Packs", typeof(RectTransform)).transform);
        }

        /// <summary>
        /// The HUD's lives counter (a click on Hearts opens HeartDialog: RefillButton buys the missing
        /// lives with coins, or opens the coins store when the coins are short), and the popup shown
        /// when a life arrives at full lives.
        /// </summary>
        private static void HeartsCounter(SceneBuilder b, GameObject top, GameObject layer)
        {
            var hearts = b.Child(top, "Hearts", typeof(RectTransform), typeof(UIButton), typeof(HeartsMediator));
            var container = b.Child(hearts, "Container", typeof(RectTransform));
            b.Child(b.Child(container, "HeartImage", typeof(Image)), "HeartCounter", typeof(TextMeshProUGUI));
            b.Child(container, "HeartTimer", typeof(TextMeshProUGUI));

            var dialogObject = b.Child(layer, "HeartDialog", typeof(RectTransform), typeof(CanvasGroup), typeof(HeartDialog));
            var dialog = dialogObject.GetComponent<HeartDialog>();
            var livesInfo = b.Child(dialogObject, "LivesInfo", typeof(RectTransform));
            var refill = b.Child(dialogObject, "RefillGroup", typeof(RectTransform));
            var full = b.Child(dialogObject, "LivesAreFullTextGroup", typeof(RectTransform));
            SceneBuilder.Set(dialog, "livesInfoGameObject", livesInfo);
            SceneBuilder.Set(dialog, "refillGroup", refill);
            SceneBuilder.Set(dialog, "livesAreFullTextGroup", full);
            SceneBuilder.Set(dialog, "heartTitleText", StoreText(b, dialogObject, "TitleText"));
            SceneBuilder.Set(dialog, "livesText", StoreText(b, livesInfo, "LivesText"));
            SceneBuilder.Set(dialog, "refillText", StoreText(b, refill, "RefillText"));
            SceneBuilder.Set(dialog, "livesFullText", StoreText(b, full, "LivesFullText"));
            SceneBuilder.Set(dialog, "askFriendText", StoreText(b, dialogObject, "AskFriendText"));
            SceneBuilder.Set(dialog, "comingSoonText", StoreText(b, dialogObject, "ComingSoonText"));
            SceneBuilder.Set(dialog, "sendLivesText", StoreText(b, dialogObject, "SendLivesText"));
            SceneBuilder.Set(dialog, "closeButton", b.Child(dialogObject, "CloseButton", typeof(UIButton)).GetComponent<UIButton>());
            SceneBuilder.Set(dialog, "refillButton", b.Child(refill, "RefillButton", typeof(UIButton)).GetComponent<UIButton>());
            SceneBuilder.Set(dialog, "askButton", b.Child(dialogObject, "AskButton", typeof(UIButton)).GetComponent<UIButton>());
            SceneBuilder.Set(dialog, "sendButton", b.Child(dialogObject, "SendButton", typeof(UIButton)).GetComponent<UIButton>());

            var popupObject = b.Child(layer, "LivesAreFullPopup", typeof(RectTransform), typeof(CanvasGroup), typeof(LivesAreFullPopup));
            var popup = popupObject.GetComponent<LivesAreFullPopup>();
            SceneBuilder.Set(popup, "clickableBackground", b.Child(popupObject, "Background", typeof(UIButton)).GetComponent<UIButton>());
            SceneBuilder.Set(popup, "livesfullTitleText", StoreText(b, popupObject, "TitleText"));
            SceneBuilder.Set(popup, "livesfullDescText", StoreText(b, popupObject, "DescText"));
            var accept = b.Child(popupObject, "AcceptButton", typeof(UIButton));
            SceneBuilder.Set(popup, "acceptButton", accept.GetComponent<UIButton>());
            SceneBuilder.Set(popup, "okButtonText", StoreText(b, accept, "Text"));
        }

        /// <summary>The HUD's stars counter: a click on Stars opens QuestNoStarDialog (CloseButton).</summary>
        private static void StarsCounter(SceneBuilder b, GameObject top, GameObject layer)
        {
            var stars = b.Child(top, "Stars", typeof(RectTransform), typeof(UIButton), typeof(StarsUIMediator));
            SceneBuilder.Set(stars.GetComponent<StarsUIMediator>(), "button", stars.GetComponent<UIButton>());
            var container = b.Child(stars, "Container", typeof(RectTransform));
            b.Child(container, "Text", typeof(TextMeshProUGUI));
            b.Child(container, "Star", typeof(RectTransform));

            var dialogObject = b.Child(layer, "QuestNoStarDialog", typeof(RectTransform), typeof(CanvasGroup), typeof(QuestNoStarDialog));
            var dialog = dialogObject.GetComponent<QuestNoStarDialog>();
            SceneBuilder.Set(dialog, "closeButton", b.Child(dialogObject, "CloseButton", typeof(UIButton)).GetComponent<UIButton>());
            foreach (var text in new[] { "gameLoopEarnEnergyText", "gameLoopFinishTastText", "gameLoopBeatLevelsText" })
            {
                SceneBuilder.Set(dialog, text, StoreText(b, dialogObject, text));
            }
        }

        private static TextMeshProUGUI StoreText(SceneBuilder b, GameObject parent, string name)
        {
            return b.Child(parent, name, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
        }
    }
}
