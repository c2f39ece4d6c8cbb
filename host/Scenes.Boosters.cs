// The boosters' objects: in the map the starting-grant triggers, the briefing's pre-level booster
// buttons and the popup that buys one; in a level the boosters HUD with its tutorial overlay, the
// dialog that buys an in-game booster, and the settings panel with its pause dialog.
using System;
using AldeTix.Ingame.UI;
using AldeTix.Map.UI;
using Aldetix.Taxonomy.Triggers;
using TMPro;
using TouchScript.Gestures;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Host
{
    internal static partial class Scenes
    {
        /// <summary>
        /// The map's initial-booster triggers (one awards the power-ups, one the boosters, when the
        /// map starts), the briefing's three pre-level booster buttons and the BoosterPopup.
        /// </summary>
        static partial void MapBoosters(SceneBuilder b, GameObject ui, GameObject layer)
        {
            foreach (var type in new[] { "Boosters", "PowerUps" })
            {
                var trigger = b.Root("InitialBoosterTrigger" + type, typeof(InitialBoosterTrigger)).GetComponent<InitialBoosterTrigger>();
                var field = typeof(InitialBoosterTrigger).GetField("typeToAward", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                field.SetValue(trigger, Enum.Parse(field.FieldType, type));
            }

            var briefing = layer.transform.Find("BriefingDialog");
            var boosters = b.Child(briefing.Find("Content/Panel").gameObject, "Boosters", typeof(RectTransform));
            var index = 1;
            foreach (var type in PowerupHelper.PreLevelPowerups)
            {
                var button = b.Child(boosters, type.ToString(), typeof(RectTransform), typeof(Image), typeof(Button), typeof(BriefingBoosterButton), typeof(BoosterMediator));
                button.GetComponent<BoosterMediator>().boosterType = type;
                var status = b.Child(button, "Status", typeof(RectTransform));
                b.Child(status, "plusIcon", typeof(Image));
                b.Child(b.Child(status, "QuantityIcon", typeof(Image)), "text", typeof(TextMeshProUGUI));
                b.Child(button, "SelectedState", typeof(Image));
                b.Child(button, "icon", typeof(Image));
                b.Child(button, "lock", typeof(RectTransform));
                SceneBuilder.Set(briefing.GetComponent<BriefingDialog>(), "boosterMediator" + index++, button.GetComponent<BoosterMediator>());
            }

            BuyDialog(b, layer, typeof(BoosterPopup));
        }

        /// <summary>
        /// The level's boosters HUD (hammer, rolling pin, grater, whisk), the tutorial overlay
        /// that shows one of them, BuyBoosterDialog, the settings panel and PauseDialog.
        /// </summary>
        static partial void IngameBoosters(SceneBuilder b, GameObject ui, GameObject layer)
        {
            var hud = layer.transform.Find("HUD/BoostersHud").gameObject;
            var mediator = hud.AddComponent<BoostersHudMediator>();
            // An armed booster darkens the side HUD (the mood service reads its colours there).
            SceneBuilder.Set(hud.AddComponent<BoostersMoodMediator>(), "hudMediator", mediator);
            layer.transform.Find("HUD/SideHudCanvas").gameObject.AddComponent<BoosterMoodImagesGatherer>();
            var overlay = b.Child(layer, "BoostersHudTutorial", typeof(RectTransform), typeof(BoostersHudTutorial)).GetComponent<BoostersHudTutorial>();
            var arrow = b.Child(overlay.gameObject, "Arrow", typeof(RectTransform));
            SceneBuilder.Set(overlay, "arrowPointer", arrow.GetComponent<RectTransform>());
            var index = 1;
            foreach (var id in new[] { BoosterId.Hammer, BoosterId.RollingPin, BoosterId.Grater, BoosterId.Whisk })
            {
                var go = b.Child(hud, id.ToString(), typeof(RectTransform), typeof(Image), typeof(Button), typeof(UIButton), typeof(BoosterButtonMediator));
                var button = go.GetComponent<BoosterButtonMediator>();
                SceneBuilder.Set(button, "hudMediator", mediator);
                SceneBuilder.Set(button, "button", go.GetComponent<UIButton>());
                SceneBuilder.Set(button, "buttonImage", go.GetComponent<Image>());
                SceneBuilder.Set(button, "boosterImage", b.Child(go, "BoosterImage", typeof(Image)).GetComponent<Image>());
                var counter = b.Child(go, "Counter", typeof(Image), typeof(IngameBoosterCounterView));
                SceneBuilder.Set(counter.GetComponent<IngameBoosterCounterView>(), "text", b.Child(counter, "Text", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
                SceneBuilder.Set(counter.GetComponent<IngameBoosterCounterView>(), "activeColor", Color.white);
                SceneBuilder.Set(counter.GetComponent<IngameBoosterCounterView>(), "dimmedColor", Color.grey);
                SceneBuilder.Set(button, "counterContainer", counter.GetComponent<Image>());
                SceneBuilder.Set(button, "counter", counter.GetComponent<IngameBoosterCounterView>());
                SceneBuilder.Set(button, "id", id);
                SceneBuilder.Set(button, "lockedGameObject", b.Child(go, "Locked", typeof(RectTransform)));
                SceneBuilder.Set(mediator, "booster" + index++ + "Button", button);
                // The overlay shows a copy of the button in the booster's slot.
                var name = id == BoosterId.Whisk ? "whisq" : char.ToLowerInvariant(id.ToString()[0]) + id.ToString().Substring(1);
                SceneBuilder.Set(overlay, name + "Booster", b.Child(overlay.gameObject, id + "Slot", typeof(RectTransform)).transform);
                SceneBuilder.Set(overlay, name + "BoosterGO", go);
            }

            BuyDialog(b, layer, typeof(BuyBoosterDialog));
            SettingsPanel(b, layer.transform.Find("HUD/SettingsHud").gameObject);
            // The event's EocAreYouSureDialog folds this same group when the player resumes.
            SceneBuilder.Set(layer.transform.Find("EocAreYouSureDialog").GetComponent<EocAreYouSureDialog>(), "groupExpander", layer.transform.Find("HUD/SettingsHud").GetComponent<IngameSettingsGroupExpander>());
            PauseDialog(b, layer);
        }

        /// <summary>
        /// A dialog that buys a booster with coins (BoosterPopup in the map, BuyBoosterDialog in a
        /// level): its close and accept buttons, its texts and the booster's icon.
        /// </summary>
        private static void BuyDialog(SceneBuilder b, GameObject layer, Type type)
        {
            var go = b.Child(layer, type.Name, typeof(RectTransform), typeof(CanvasGroup), type);
            var dialog = go.GetComponent(type);
            SceneBuilder.Set(dialog, "closeButton", b.Child(go, "CloseButton", typeof(Button), typeof(UIButton)).GetComponent<UIButton>());
            var accept = b.Child(go, "AcceptButton", typeof(Button), typeof(UIButton));
            SceneBuilder.Set(dialog, "acceptButton", accept.GetComponent<UIButton>());
            SceneBuilder.Set(dialog, "acceptButtonText", b.Child(accept, "Text", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            foreach (var text in new[] { "titleText", "countText", "boosterInfoText", "boosterDescriptionText" })
            {
                SceneBuilder.Set(dialog, text, b.Child(go, text, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            }
            SceneBuilder.Set(dialog, "boosterIcon", b.Child(go, "BoosterIcon", typeof(Image)).GetComponent<Image>());
        }

        /// <summary>
        /// The level's settings panel: ButtonSettings unfolds music, sound and exit (exit opens
        /// PauseDialog); a tap anywhere folds it (on SettingsButtonBg, behind the panel, which covers
        /// the screen as the scene's background does).
        /// </summary>
        private static void SettingsPanel(SceneBuilder b, GameObject hud)
        {
            var settings = hud.AddComponent<SettingsMediator>();
            var expander = hud.AddComponent<IngameSettingsGroupExpander>();
            b.Child(hud, "ButtonSettings", typeof(Image), typeof(Button), typeof(UIButton));
            FullScreen(b.Child(hud, "SettingsButtonBg", typeof(RectTransform), typeof(TapGesture)));
            SceneBuilder.Set(expander, "panel", b.Child(hud, "Panel", typeof(Image)).GetComponent<Image>());
            foreach (var name in new[] { "Music", "Sound", "Exit" })
            {
                var button = b.Child(hud, "Button" + name, typeof(Image), typeof(CanvasGroup), typeof(Button), typeof(UIButton), typeof(IngameSettingsButtonView));
                b.Child(button, "Image", typeof(Image));
                SceneBuilder.Set(expander, name.ToLowerInvariant() + "ButtonView", button.GetComponent<IngameSettingsButtonView>());
            }
            SceneBuilder.Set(settings, "groupExpander", expander);
        }

        /// <summary>
        /// The pause dialog: Panel/PlayOnButton plays on, Panel/EndGameButton ends the level, and
        /// the debug menu's Panel/CheatPanel wins or loses it.
        /// </summary>
        private static void PauseDialog(SceneBuilder b, GameObject layer)
        {
            var go = b.Child(layer, "PauseDialog", typeof(RectTransform), typeof(CanvasGroup), typeof(PauseDialog));
            var dialog = go.GetComponent<PauseDialog>();
            var panel = b.Child(go, "Panel", typeof(RectTransform));
            SceneBuilder.Set(dialog, "playOnButtonText", b.Child(b.Child(panel, "PlayOnButton", typeof(Button), typeof(UIButton)), "Text", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(dialog, "endGameButtonText", b.Child(b.Child(panel, "EndGameButton", typeof(Button), typeof(UIButton)), "Text", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            var cheats = b.Child(panel, "CheatPanel", typeof(RectTransform));
            b.Child(cheats, "WinButton", typeof(Button), typeof(UIButton));
            b.Child(cheats, "LoseButton", typeof(Button), typeof(UIButton));
            SceneBuilder.Set(dialog, "cheatTransform", cheats);
            SceneBuilder.Set(dialog, "endGameTitle", b.Child(panel, "Title", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(dialog, "lifeInfoText", b.Child(panel, "LifeInfo", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
        }
    }
}
