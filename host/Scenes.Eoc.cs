// The end-of-content event's objects: in the map its fetcher and dialogs (the event's intro, the
// leaderboard with its milestones, the end reward, the pre-game dialog, the milestone reward popup),
// in a level the event's own dialogs (pre-game, leaderboard, no moves, are you sure). The EocButton
// the map HUD shows is made with the HUD (Scenes.HudLayers).
using AldeTix.Ingame.UI;
using AldeTix.Map.UI;
using AldeTix.Scripts.UI.RateUpPopup;
using AldeTix.Scripts.UnityCore.Service.Translation;
using AldeTix.UI.Leaderboards;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Host
{
    internal static partial class Scenes
    {
        /// <summary>
        /// The map: the fetcher that starts the event for a player past the level limit (it opens
        /// EocEventDialog the first time), and what the HUD's EocButton opens: EocLeaderboardDialog
        /// (PlayButton opens EocPregameDialog, whose Content/Panel/PlayButton starts the level;
        /// MilestoneClaimButton opens EocMilestoneRewardPopup; ClaimButton, once the event has
        /// ended with a reward, opens EocLeaderboardRewardDialog, whose CollectButton pays it).
        /// </summary>
        static partial void MapEoc(SceneBuilder b, GameObject ui, GameObject layer)
        {
            b.Root("EndOfContentFetcher", typeof(EndOfContentFetcher));
            var intro = EocDialog(b, layer, typeof(EocEventDialog));
            SceneBuilder.Set(intro.GetComponent<EocEventDialog>(), "closeButton", EocButton(b, intro, "CloseButton"));

            var board = EocDialog(b, layer, typeof(EocLeaderboardDialog));
            EocLeaderboardContent(b, board, board.GetComponent<EocLeaderboardDialog>(), "eocClaimButton", "ClaimButton");
            var timer = b.Child(board, "Timer", typeof(EOCTimerBehaviour));
            SceneBuilder.Set(timer.GetComponent<EOCTimerBehaviour>(), "timerText", EocText(b, timer, "TimerText"));

            var reward = EocDialog(b, layer, typeof(EocLeaderboardRewardDialog));
            EocRewards(b, reward, reward.GetComponent<EocLeaderboardRewardDialog>());

            var pregame = EocDialog(b, layer, typeof(EocPregameDialog));
            var panel = b.Child(b.Child(pregame, "Content", typeof(RectTransform)), "Panel", typeof(RectTransform));
            EocButton(b, panel, "PlayButton");
            EocButton(b, panel, "CloseButton");
            EocPregameContent(b, pregame, pregame.GetComponent<EocPregameDialog>());

            EocMilestonePopup(b, layer);
        }

        /// <summary>
        /// A level of the event: EocIngamePregameDialog (AcceptButton plays the next event level,
        /// CloseButton returns to the map, LeaderboardsButton opens EocIngameLeaderboardDialog),
        /// EocNoMovesDialog when the moves run out (AcceptButton buys moves, CloseButton declines),
        /// then EocAreYouSureDialog (QuitButton loses the level, ResumeButton goes back and folds the
        /// level's settings panel, given it in Scenes.Boosters), and the milestone reward popup the
        /// in-game leaderboard opens.
        /// </summary>
        static partial void IngameEoc(SceneBuilder b, GameObject ui, GameObject layer)
        {
            var pregame = EocDialog(b, layer, typeof(EocIngamePregameDialog));
            var ingamePregame = pregame.GetComponent<EocIngamePregameDialog>();
            SceneBuilder.Set(ingamePregame, "closeButton", EocButton(b, pregame, "CloseButton"));
            SceneBuilder.Set(ingamePregame, "acceptButton", EocButton(b, pregame, "AcceptButton"));
            EocPregameContent(b, pregame, ingamePregame);

            var board = EocDialog(b, layer, typeof(EocIngameLeaderboardDialog));
            EocLeaderboardContent(b, board, board.GetComponent<EocIngameLeaderboardDialog>(), null, null);

            var noMoves = EocDialog(b, layer, typeof(EocNoMovesDialog));
            var eocNoMoves = noMoves.GetComponent<EocNoMovesDialog>();
            SceneBuilder.Set(eocNoMoves, "closeButton", EocButton(b, noMoves, "CloseButton"));
            SceneBuilder.Set(eocNoMoves, "acceptButton", EocButton(b, noMoves, "AcceptButton"));
            SceneBuilder.Set(eocNoMoves, "boostersView", EocBoostersView(b, noMoves));
            EocGoalTitle(b, noMoves, eocNoMoves);
            SceneBuilder.Set(eocNoMoves, "eocWinStreakSelector", EocWinStreak(b, noMoves));

            var sure = EocDialog(b, layer, typeof(EocAreYouSureDialog));
            var areYouSure = sure.GetComponent<EocAreYouSureDialog>();
            foreach (var button in new[] { "closeButton", "resumeButton", "quitButton" })
            {
                SceneBuilder.Set(areYouSure, button, EocButton(b, sure, char.ToUpperInvariant(button[0]) + button.Substring(1)));
            }
            SceneBuilder.Set(areYouSure, "currentWinStreak", EocText(b, sure, "CurrentWinStreak"));
            SceneBuilder.Set(areYouSure, "eocWinStreakSelector", EocWinStreak(b, sure));

            EocMilestonePopup(b, layer);
        }

        private static GameObject EocDialog(SceneBuilder b, GameObject layer, System.Type type)
        {
            var dialog = b.Child(layer, type.Name, typeof(RectTransform), typeof(CanvasGroup), type);
            dialog.SetActive(false);
            return dialog;
        }

        private static UIButton EocButton(SceneBuilder b, GameObject parent, string name)
        {
            return b.Child(parent, name, typeof(UIButton)).GetComponent<UIButton>();
        }

        private static TextMeshProUGUI EocText(SceneBuilder b, GameObject parent, string name)
        {
            return b.Child(parent, name, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
        }

        /// <summary>
        /// A leaderboard dialog's buttons (the map's has the end reward's claim button too), its
        /// milestones panel and the list of rows (prefab Eoc/EocResultView), the player's row kept
        /// in view.
        /// </summary>
        private static void EocLeaderboardContent(SceneBuilder b, GameObject dialog, object component, string claimField, string claimName)
        {
            foreach (var button in new[] { "playButton", "milestoneClaimButton", "closeButton", "okButton" })
            {
                SceneBuilder.Set(component, button, EocButton(b, dialog, char.ToUpperInvariant(button[0]) + button.Substring(1)));
            }
            if (claimField != null)
            {
                SceneBuilder.Set(component, claimField, EocButton(b, dialog, claimName));
            }
            var milestones = b.Child(dialog, "Milestones", typeof(RectTransform), typeof(EocMilestonesPanel));
            var panel = milestones.GetComponent<EocMilestonesPanel>();
            SceneBuilder.Set(panel, "progressText", EocText(b, milestones, "ProgressText"));
            SceneBuilder.Set(panel, "rewardStage", EocText(b, milestones, "RewardStage"));
            var bar = b.Child(milestones, "ProgressBar", typeof(RectTransform), typeof(Slider), typeof(EOCMilestoneProgressBar));
            SceneBuilder.Set(bar.GetComponent<EOCMilestoneProgressBar>(), "progressBar", bar.GetComponent<Slider>());
            SceneBuilder.Set(panel, "progressBar", bar.GetComponent<EOCMilestoneProgressBar>());
            SceneBuilder.Set(component, "milestonesPanel", panel);

            var scroll = b.Child(dialog, "Leaderboard", typeof(RectTransform), typeof(ScrollRect));
            var content = b.Child(scroll, "Content", typeof(RectTransform), typeof(EocLeaderboardLayoutGroup));
            scroll.GetComponent<ScrollRect>().content = content.GetComponent<RectTransform>();
            var list = content.GetComponent<EocLeaderboardLayoutGroup>();
            SceneBuilder.Set(list, "prefab", Resources.Load<EocResultView>("Eoc/EocResultView"));
            SceneBuilder.Set(list, "scrollRect", scroll.GetComponent<ScrollRect>());
            SceneBuilder.Set(list, "alwaysDisplayedResultView", b.Child(dialog, "PlayerRow", typeof(RectTransform), typeof(AlwaysDisplayedResultView)).GetComponent<AlwaysDisplayedResultView>());
        }

        /// <summary>A reward dialog's collect button and the container its rewards (prefab Eoc/EocRewardView) go in.</summary>
        private static void EocRewards(SceneBuilder b, GameObject dialog, object component)
        {
            SceneBuilder.Set(component, "collectButotn", EocButton(b, dialog, "CollectButton"));
            SceneBuilder.Set(component, "rewardsContainer", b.Child(dialog, "Rewards", typeof(RectTransform)).transform);
            SceneBuilder.Set(component, "rewardPrefab", Resources.Load<GameObject>("Eoc/EocRewardView"));
        }

        private static void EocMilestonePopup(SceneBuilder b, GameObject layer)
        {
            var popup = b.Child(layer, "EocMilestoneRewardPopup", typeof(RectTransform), typeof(CanvasGroup), typeof(EocMilestoneRewardPopup));
            popup.SetActive(false);
            EocRewards(b, popup, popup.GetComponent<EocMilestoneRewardPopup>());
        }

        /// <summary>A pre-game dialog's goal title, leaderboards button and win streak.</summary>
        private static void EocPregameContent(SceneBuilder b, GameObject dialog, object component)
        {
            EocGoalTitle(b, dialog, component);
            SceneBuilder.Set(component, "leaderboardsButton", EocButton(b, dialog, "LeaderboardsButton"));
            SceneBuilder.Set(component, "eocWinStreakSelector", EocWinStreak(b, dialog));
        }

        private static void EocGoalTitle(SceneBuilder b, GameObject dialog, object component)
        {
            // The prefab wires the localizer's text to its TextMeshProUGUI's setter.
            var title = Object.Instantiate(Resources.Load<GameObject>("Eoc/EocGoalTitle"), dialog.transform, false);
            title.name = "GoalTitle";
            SceneBuilder.Set(component, "goalTitle", title.GetComponent<ServiceLocatorLocalizer>());
            SceneBuilder.Set(component, "goalLocalizationKey", "Goal");
            SceneBuilder.Set(component, "goalsLocalizationKey", "Goal");
        }

        /// <summary>The three win-streak slots (their points) and the marker on the current one.</summary>
        private static EocWinStreakSelector EocWinStreak(SceneBuilder b, GameObject dialog)
        {
            var streak = b.Child(dialog, "WinStreak", typeof(RectTransform), typeof(EocWinStreakSelector));
            var selector = streak.GetComponent<EocWinStreakSelector>();
            for (var i = 1; i <= 3; i++)
            {
                var slot = b.Child(streak, "WinStreak" + i, typeof(RectTransform));
                SceneBuilder.Set(selector, "winStreak" + i + "Transform", slot.transform);
                SceneBuilder.Set(selector, "winStreak" + i + "Text", EocText(b, slot, "Points"));
            }
            var current = b.Child(streak, "Current", typeof(RectTransform));
            SceneBuilder.Set(selector, "currentWinStreakTransform", current.transform);
            SceneBuilder.Set(selector, "currentWinStreakText", EocText(b, current, "Points"));
            return selector;
        }

        /// <summary>The extra moves' price and the boosters that come with them.</summary>
        private static OutofMovesBoostersView EocBoostersView(SceneBuilder b, GameObject dialog)
        {
            var boosters = b.Child(dialog, "Boosters", typeof(RectTransform), typeof(OutofMovesBoostersView));
            var view = boosters.GetComponent<OutofMovesBoostersView>();
            foreach (var text in new[] { "acceptPrice", "headerText", "headerBoosterText" })
            {
                SceneBuilder.Set(view, text, EocText(b, boosters, text));
            }
            var panel = b.Child(boosters, "BoosterPanel", typeof(RectTransform));
            SceneBuilder.Set(view, "boosterPanel", panel);
            foreach (var booster in new[] { PowerupType.Slicer, PowerupType.Bomb, PowerupType.Rainbow })
            {
                var info = b.Child(panel, booster.ToString(), typeof(RectTransform), typeof(OutofMovesBoosterInfo)).GetComponent<OutofMovesBoosterInfo>();
                SceneBuilder.Set(info, "boosterCount", EocText(b, info.gameObject, "Count"));
                SceneBuilder.Set(info, "icon", b.Child(info.gameObject, "Icon", typeof(Image)).GetComponent<Image>());
                SceneBuilder.Set(info, "powerupType", booster);
                SceneBuilder.Set(view, booster.ToString().ToLowerInvariant() + "Info", info);
            }
            return view;
        }
    }
}
