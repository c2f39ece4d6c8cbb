// What the player's fingers and keys reach, and the displays that follow the game's state: the
// back key's listener, the map's drag and pinch and the hold arrow, the chapter progress bar, the
// goal views of the briefing, level-complete and no-moves dialogs, the level's fader (its music),
// the tutorial's click blocker, and the Adjust SDK's start on the kept App object.
using System;
using AldeTix.Core.Adjust;
using AldeTix.Map.UI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using VelvoVik.Core.Config;

namespace AldeTix.Host
{
    internal static partial class Scenes
    {
        static partial void InitInput(SceneBuilder b, GameObject app)
        {
            var adjust = app.AddComponent<com.adjust.sdk.Adjust>();
            var handler = app.AddComponent<AdjustEventHandler>();
            SceneBuilder.Set(handler, "adjustBehaviour", adjust);
            SceneBuilder.Set(handler, "androidData", Resources.Load<PlatformData>("GS/PlatformAndroid"));
        }

        static partial void MapInput(SceneBuilder b, GameObject ui, GameObject layer)
        {
            b.Child(ui, "BackButtonListener", typeof(BackButtonListener));
            b.Root("MapMover", typeof(MapMover));
            // The map's drag bounds (art in the scene): wide enough that the camera limits decide.
            b.FindRoot("MapManager").transform.Find("Bounds").GetComponent<BoxCollider2D>().size = new Vector2(1000f, 1000f);
            // TouchArrowService finds it at MapManager/TouchArrowMediator.
            var mediator = b.Child(b.FindRoot("MapManager"), "TouchArrowMediator", typeof(TouchArrowMediator));
            var arrow = b.Child(mediator, "Arrow");
            SceneBuilder.Set(mediator.GetComponent<TouchArrowMediator>(), "arrow", arrow.transform);
            for (var i = 1; i <= 3; i++)
            {
                var line = b.Child(arrow, "FilledLine" + i);
                line.SetActive(false);
                SceneBuilder.Set(mediator.GetComponent<TouchArrowMediator>(), "filledLine" + i, line);
            }
            arrow.SetActive(false);

            var progress = b.Child(layer.transform.Find("ProgressCurrency").gameObject, "DayProgress", typeof(RectTransform), typeof(DayProgressMediator));
            var day = progress.GetComponent<DayProgressMediator>();
            SceneBuilder.Set(day, "dayProgressFillbar", b.Child(progress, "Fillbar", typeof(Image)).GetComponent<Image>());
            SceneBuilder.Set(day, "dayProgressPercentText", b.Child(progress, "PercentText", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
            SceneBuilder.Set(day, "currentDayText", b.Child(progress, "DayText", typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());

            GoalsView(b, layer.transform.Find("BriefingDialog/Content/Panel").gameObject, typeof(BriefingGoalsMediator));
        }

        static partial void IngameInput(SceneBuilder b, GameObject ui, GameObject layer)
        {
            Fader(b, ui);

            GoalsView(b, layer.transform.Find("LevelCompleteDialog").gameObject, typeof(LevelCompleteGoalsMediator));
            GoalsView(b, layer.transform.Find("NoMovesDialog").gameObject, typeof(NoMovesGoalsMediator));

            // The HUD's blocker, shown while an in-game tutorial blocks the HUD.
            var hud = layer.transform.Find("HUD").gameObject;
            var blocker = b.Child(hud, "TutorialClickBlocker", typeof(TutorialClickBlocker));
            SceneBuilder.Set(blocker.GetComponent<TutorialClickBlocker>(), "clickBlocker", b.Child(blocker, "Blocker", typeof(Image)));
        }

        /// <summary>
        /// The level's screen fader under the UIManager (which finds it there), as the map's is: the
        /// first scene shown fades in, and its fade-in starts that scene's music.
        /// </summary>
        private static void Fader(SceneBuilder b, GameObject ui)
        {
            var fader = b.Child(ui, "FadeInOutEffect", typeof(CanvasGroup), typeof(ScreenTransitionImageEffect), typeof(FadeInOutEffectMediator));
            SceneBuilder.Set(fader.GetComponent<FadeInOutEffectMediator>(), "screenTransitionImageEffect", fader.GetComponent<ScreenTransitionImageEffect>());
            SceneBuilder.Set(fader.GetComponent<FadeInOutEffectMediator>(), "raycastShield", fader.GetComponent<CanvasGroup>());
        }

        /// <summary>The three goal slots a goals view finds: GoalsContainer/Goal0-2 with Text, Image, goalTick.</summary>
        private static void GoalsView(SceneBuilder b, GameObject parent, Type mediator)
        {
            var goals = b.Child(parent, "Goals", typeof(RectTransform), mediator);
            var container = b.Child(goals, "GoalsContainer", typeof(RectTransform));
            for (var i = 0; i < 3; i++)
            {
                var goal = b.Child(container, "Goal" + i, typeof(RectTransform));
                b.Child(goal, "Text", typeof(TextMeshProUGUI));
                b.Child(goal, "Image", typeof(Image));
                b.Child(goal, "goalTick", typeof(Image));
            }
        }
    }
}
