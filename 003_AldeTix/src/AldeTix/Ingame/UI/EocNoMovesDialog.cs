/*
 * Presents an out-of-moves offer with a continue price, boosters, goal title and win streak.
 * OnEnable resets two flags, wires the close, back and accept handlers and fills the view.
 * Accepting either raises a continue request or routes to the coins dialog. Closing with no moves
 * left subscribes QueueEocExit to OnDialogClosed, which creates an exit entity only if neither
 * purchase path has cleared canShowEocExit. The flags are per-instance, so reopening the dialog
 * through OnEnable starts a fresh attempt.
 */
using AldeTix.Core.Service.State;
using AldeTix.Scripts;
using AldeTix.Services;
using TMPro;
using AldeTix.Scripts.UnityCore.Service.Translation;
using UnityEngine;
using UnityEngine.Serialization;

namespace AldeTix.Ingame.UI
{
    public class EocNoMovesDialog : BaseDialog
    {
        [SerializeField] private UIButton closeButton;
        [SerializeField] private UIButton acceptButton;
        [SerializeField] private OutofMovesBoostersView boostersView;
        [SerializeField] private ServiceLocatorLocalizer goalTitle;
        [SerializeField] private string goalLocalizationKey;
        [SerializeField] private string goalsLocalizationKey;
        [SerializeField] private EocWinStreakSelector eocWinStreakSelector;

        /// <summary>
        /// Cleared by both branches of BuyMoreMoves, so QueueEocExit creates no exit entity after
        /// the player has tried to buy moves.
        /// </summary>
        private bool canShowEocExit = true;
        /// <summary>
        /// While true, closing skips OnCloseDialog, so no exit is queued during the coins-dialog
        /// detour.
        /// </summary>
        private bool isCoinsDialogShown;

        protected override void OnEnable()
        {
            base.OnEnable();
            // Both flags are reset here because a reopened dialog must not inherit the outcome of
            // the previous attempt.
            isCoinsDialogShown = false;
            canShowEocExit = true;

            BackButtonListenerSystem.OnBackButton += OnCloseButton;
            closeButton.AddPressedListener(OnCloseButton, name);
            acceptButton.AddPressedListener(BuyMoreMoves, name);

            ShowContinuingPriceAndBonuses();

            var finalLevelData = GameBoardSystem.GetFinalLevelData();
            // More than one goal selects the plural key. For example, two goals use
            // goalsLocalizationKey and one uses goalLocalizationKey.
            if (finalLevelData.Goals.Length > 1)
            {
                goalTitle.Localize(goalsLocalizationKey);
            }
            else
            {
                goalTitle.Localize(goalLocalizationKey);
            }

            var ratioService = ServiceRegistry.Get<AspectRatioService>();
            // Lerp clamps the ratio to 0..1. A ratio of 0 keeps scale 1, 1 gives ScaleForIphoneX,
            // and 0.5 lands halfway between them.
            float scale = Mathf.Lerp(1, ScaleForIphoneX, ratioService.GetConvertedRatio());
            transform.localScale = Vector2.one * scale;

            // Shows the streak the player would reach next, capped at 3. For example, a stored
            // streak of 0 shows 1, and a stored streak of 5 gives 6, which is clamped to 3.
            var winStreak = ServiceLocator.UserState.EndOfContent.WinStreak + 1;
            winStreak = Mathf.Min(winStreak, 3);

            eocWinStreakSelector.SetWinStreak(winStreak);
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            closeButton.RemoveAllPressedListeners();
            acceptButton.RemoveAllPressedListeners();
        }

        private void ShowContinuingPriceAndBonuses()
        {
            var continueGameDataService = ServiceRegistry.Get<ContinueGameDataService>();
            var continueData = continueGameDataService.GetCurrentContinueData();
            boostersView.SetBoostersView(continueData);
        }

        private void BuyMoreMoves()
        {
            var continueGameDataService = ServiceRegistry.Get<ContinueGameDataService>();
            // Price comes from the same continue data that ShowContinuingPriceAndBonuses
            // displayed, so the check matches what the player saw.
            if (GameData.Coins >= continueGameDataService.GetCurrentContinueData().Price)
            {
                GameStateEntity continueEntity = Contexts.sharedInstance.gameState.CreateEntity();
                continueEntity.isContinueGameRequest = true;
                canShowEocExit = false;
            }
            else
            {
                isCoinsDialogShown = true;
                canShowEocExit = false;
                // One callback opens this dialog type again and the other runs the normal close
                // path.
                CoinsDialogHelper.ShowDialogIfPossible(() => UIManager.Instance.OpenDialog<EocNoMovesDialog>(), true, () => OnCloseButton());
            }
        }

        private void OnCloseButton()
        {
            OnCallCloseDialog();
        }

        public override void OnCallCloseDialog(bool isManual = true)
        {
            base.OnCallCloseDialog(isManual);

            // Base close runs first. The exit is only considered when the coins dialog was not
            // opened.
            if (!isCoinsDialogShown)
            {
                OnCloseDialog();
            }
        }

        private void OnCloseDialog()
        {
            var movesLeft = Contexts.sharedInstance.game.gameBoardEntity.turnLimit.Value;
            // turnLimit.Value of 0 or below means no moves remain, and only then is an exit
            // queued.
            if (movesLeft <= 0)
            {
                // Removing before adding keeps a single subscription even if close is called
                // repeatedly.
                OnDialogClosed -= QueueEocExit;
                OnDialogClosed += QueueEocExit;
            }
        }

        private void QueueEocExit()
        {
            // Unsubscribes itself so the exit is created at most once per subscription.
            OnDialogClosed -= QueueEocExit;
            if (canShowEocExit)
            {
                var game = Contexts.sharedInstance.game;
                GameEntity entity = game.CreateEntity();
                entity.isShowEocExit = true;
                // Records this dialog on the exit entity as the last one opened.
                entity.AddLastOpendDialog(this);
            }
        }
    }
}
