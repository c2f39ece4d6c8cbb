/*
 * Asks whether to leave an end-of-content level. The dialog shows the capped win streak. Resume
 * closes it and either returns to play or opens the no-moves dialog, while quit only raises the
 * lose-game flag on the game state context.
 */
using AldeTix.Core.Service;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using AldeTix.Scripts;
using AldeTix.Services;
using TMPro;
using UnityEngine;

namespace AldeTix.Ingame.UI
{
    public class EocAreYouSureDialog : BaseDialog
    {
        [SerializeField] private UIButton closeButton;
        [SerializeField] private UIButton resumeButton;
        [SerializeField] private UIButton quitButton;

        [SerializeField] private TextMeshProUGUI currentWinStreak;

        [SerializeField] private IngameSettingsGroupExpander groupExpander;

        [SerializeField] private EocWinStreakSelector eocWinStreakSelector;

        protected override void OnEnable()
        {
            base.OnEnable();

            // Back, close and resume all go to the same resume handler, so only the quit button
            // ends the game.
            BackButtonListenerSystem.OnBackButton += OnResumeButton;
            resumeButton.AddPressedListener(OnResumeButton, name);
            closeButton.AddPressedListener(OnResumeButton, name);
            quitButton.AddPressedListener(QuitGame, name);
            var scale = Mathf.Lerp(1.0f, ScaleForIphoneX,
                ServiceRegistry.Get<AspectRatioService>()
                    .GetConvertedRatio());
            this.transform.localScale = Vector2.one * scale;

            // Shows the next streak step capped at 3: a stored streak of 0 shows 1, and a stored
            // streak of 5 shows 3.
            var currentWinStreakNumber = ServiceLocator.UserState.EndOfContent.WinStreak + 1;
            currentWinStreakNumber = Mathf.Min(currentWinStreakNumber, 3);
            currentWinStreak.text = currentWinStreakNumber.ToString();

            eocWinStreakSelector.SetWinStreak(currentWinStreakNumber);
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnResumeButton;
            closeButton.RemoveAllPressedListeners();
            resumeButton.RemoveAllPressedListeners();
            quitButton.RemoveAllPressedListeners();
        }

        private void QuitGame()
        {
            Contexts.sharedInstance.gameState.isLoseGame = true;
        }

        /// <summary>
        /// The dialog closes before the move check. With moves left the settings panel is folded
        /// back; with a turn limit of 0 or below the no-moves dialog opens instead.
        /// </summary>
        private void OnResumeButton()
        {
            OnCallCloseDialog();

            if (HasMoves())
            {
                Contexts.sharedInstance.gameState.isSettingsPanelUnfolded = false;
                groupExpander.CollapseButtons();
            }
            else
            {
                UIManager.Instance.OpenDialog<EocNoMovesDialog>();
            }
        }

        private bool HasMoves()
        {
            return Contexts.sharedInstance.game.gameBoardEntity.turnLimit.Value > 0;
        }
    }
}
