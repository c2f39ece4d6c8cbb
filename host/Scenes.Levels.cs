// The levels' objects: the map's popup past the last level the game ships, and the tutorial
// manager with its popup, which both the map (the briefing's pre-level tutorial) and Ingame hold.
using AldeTix.Map.UI;
using TMPro;
using UnityEngine;

namespace AldeTix.Host
{
    internal static partial class Scenes
    {
        static partial void MapLevels(SceneBuilder b, GameObject ui, GameObject layer)
        {
            NoMoreLevels(b, layer);
            Tutorial(b);
        }

        /// <summary>
        /// The popup the HUD play button opens past the level limit: its texts, and the accept
        /// button, close button and background that close it.
        /// </summary>
        private static void NoMoreLevels(SceneBuilder b, GameObject layer)
        {
            var popupObject = b.Child(layer, "NoMoreLevelsPopup", typeof(RectTransform), typeof(CanvasGroup), typeof(NoMoreLevelsPopup));
            var popup = popupObject.GetComponent<NoMoreLevelsPopup>();
            SceneBuilder.Set(popup, "clickableBackground", b.Child(popupObject, "Background", typeof(UIButton)).GetComponent<UIButton>());
            var container = b.Child(popupObject, "Container", typeof(RectTransform));
            foreach (var text in new[] { "comingSoonTitleText", "comingSoonDescText", "comingSoonInfoText" })
            {
                SceneBuilder.Set(popup, text, b.Child(container, char.ToUpperInvariant(text[0]) + text.Substring(1), typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            }
            var accept = b.Child(container, "AcceptButton", typeof(UIButton));
            SceneBuilder.Set(popup, "acceptButton", accept.GetComponent<UIButton>());
            SceneBuilder.Set(popup, "okButtonText", b.Child(accept, "Text", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(popup, "closeButton", b.Child(container, "CloseButton", typeof(UIButton)).GetComponent<UIButton>());
        }

        /// <summary>
        /// The tutorial manager and its sequence popup (its Animator's controller
        /// Animators/TutorialSequencePopup): the levels' in-game tutorials and the briefing's
        /// pre-level tutorial show their messages in it.
        /// </summary>
        private static void Tutorial(SceneBuilder b)
        {
            var tutorial = b.Root("TutorialManager", typeof(TutorialManager));
            var popup = b.Child(tutorial, "TutorialSequencePopup", typeof(RectTransform), typeof(Animator), typeof(TutorialSequencePopup));
            popup.SetActive(false);
            popup.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animators/TutorialSequencePopup");
            var sequencePopup = popup.GetComponent<TutorialSequencePopup>();
            SceneBuilder.Set(sequencePopup, "messageText", b.Child(popup, "MessageText", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(sequencePopup, "continueText", b.Child(popup, "ContinueText", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(sequencePopup, "continueButton", b.Child(popup, "ContinueButton", typeof(UIButton)).GetComponent<UIButton>());
            SceneBuilder.Set(sequencePopup, "animatorController", popup.GetComponent<Animator>());
            SceneBuilder.Set(sequencePopup, "rootTransform", popup.GetComponent<RectTransform>());
        }
    }
}
