/*
 * Presents the pregame screen for the final end-of-content level: the goal heading, the win
 * streak, and buttons to replay, leave to the map or view the leaderboard. The leaderboard button
 * stays disabled until the leaderboard service raises its users event after the fetch started in
 * OnEnable. OnDisable removes that handler along with the button and back-button listeners.
 */
using AldeTix.Core.Service.State;
using AldeTix.Scripts;
using AldeTix.Scripts.EndOfContent;
using AldeTix.Scripts.UnityCore.Service.Translation;
using AldeTix.Services;
using TMPro;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class EocIngamePregameDialog : BaseDialog
    {
        [SerializeField] private UIButton closeButton;
        [SerializeField] private UIButton acceptButton;

        [SerializeField] private ServiceLocatorLocalizer goalTitle;
        [SerializeField] private string goalLocalizationKey;
        [SerializeField] private string goalsLocalizationKey;

        [SerializeField] private UIButton leaderboardsButton;

        [SerializeField] private Ingame.UI.EocWinStreakSelector eocWinStreakSelector;

        protected override void Awake()
        {
            base.Awake();
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            // Reset on every enable, so the button becomes pressable only once the users event
            // fires during this showing.
            leaderboardsButton.enabled = false;

            closeButton.AddPressedListener(OnCloseButton, name);
            acceptButton.AddPressedListener(ReplayPressed, name);
            leaderboardsButton.AddPressedListener(OnLeaderboardsButton, name);

            BackButtonListenerSystem.OnBackButton += OnCloseButton;
            var data = GameBoardSystem.GetFinalLevelData();

            // More than one goal selects the plural heading key; one goal, or none, selects the
            // singular key.
            if (data.Goals.Length > 1)
            {
                goalTitle.Localize(goalsLocalizationKey);
            }
            else
            {
                goalTitle.Localize(goalLocalizationKey);
            }

            var scale = Mathf.Lerp(1.0f, ScaleForIphoneX,
                ServiceRegistry.Get<AspectRatioService>()
                    .GetConvertedRatio());
            this.transform.localScale = Vector2.one * scale;

            // The handler is attached before the fetch starts, so an event raised during the fetch
            // call still reaches it.
            ServiceRegistry.Get<EndOfContentLeaderboardService>().ProcessLeaderboardUsersEvent +=
                EnableLeaderboardButton;
            ServiceRegistry.Get<EndOfContentLeaderboardService>().FetchActiveLeaderScores();
            ShowWinStreak();
        }

        private void ShowWinStreak()
        {
            // Stored streak plus one, capped at 3, so 0 shows 1 and 4 shows 3.
            var currentWinStreakNumber = ServiceLocator.UserState.EndOfContent.WinStreak + 1;
            currentWinStreakNumber = Mathf.Min(currentWinStreakNumber, 3);

            eocWinStreakSelector.SetWinStreak(currentWinStreakNumber);
        }

        public void EnableLeaderboardButton(string leaderboardId)
        {
            leaderboardsButton.enabled = true;
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;

            ServiceRegistry.Get<EndOfContentLeaderboardService>().ProcessLeaderboardUsersEvent -=
                EnableLeaderboardButton;

            closeButton.RemoveAllPressedListeners();
            acceptButton.RemoveAllPressedListeners();
            leaderboardsButton.RemoveAllPressedListeners();
        }

        /// <summary>
        /// Closes the dialog, flags board destruction on a new game state entity, then starts
        /// loading the map scene.
        /// </summary>
        private void OnCloseButton()
        {
            CloseDialog();
            Contexts.sharedInstance.gameState.CreateEntity().isDestroyBoard = true;
            ServiceRegistry.Get<SceneTransitionService>().StartLoading(SRScenes.MapScene.name);
        }

        private void ReplayPressed()
        {
            GameManager.Instance.ReplayLevel();
        }

        /// <summary>
        /// Closes this dialog before opening the leaderboard dialog.
        /// </summary>
        private void OnLeaderboardsButton()
        {
            CloseDialog();
            UIManager.Instance.OpenDialog<EocIngameLeaderboardDialog>();
        }
    }
}
