// The store group's scene objects: the standard small popup (no connection, min version) in the
// map and Ingame scenes, and the map HUD's coins, lives and stars buttons with the dialogs they open.
using AldeTix.Map.UI;
using TMPro;
using UnityEngine;

namespace AldeTix.Host
{
    internal static partial class Scenes
    {
        static partial void MapStore(SceneBuilder b, GameObject ui, GameObject layer)
        {
            StandardSmallPopup(b, layer);
        }

        static partial void IngameStore(SceneBuilder b, GameObject ui, GameObject layer)
        {
            StandardSmallPopup(b, layer);
        }

        /// <summary>
        /// The small popup with a title, a text and one button (AcceptButton), which runs the
        /// popup's action and closes it (e.g. "No Connection" when the coins store is out of reach).
        /// </summary>
        private static void StandardSmallPopup(SceneBuilder b, GameObject layer)
        {
            var popupObject = b.Child(layer, "StandardSmallPopup", typeof(RectTransform), typeof(CanvasGroup), typeof(StandardSmallPopup));
            var popup = popupObject.GetComponent<StandardSmallPopup>();
            SceneBuilder.Set(popup, "titleText", b.Child(popupObject, "TitleText", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(popup, "descText", b.Child(popupObject, "DescText", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(popup, "acceptButton", b.Child(popupObject, "AcceptButton", typeof(UIButton)).GetComponent<UIButton>());
        }
    }
}
