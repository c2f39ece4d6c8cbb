/*
 * Presents the standard out-of-moves offer with a translated title and goal label and a booster
 * view filled from the current continue data. Accepting raises a continue request when coins cover
 * the price, or opens the coins dialog otherwise. Closing while the board has no moves left
 * subscribes QueueEocExit, which creates an exit entity only if canShowEocExit is still true. Both
 * flags are reset on every enable, so each opening starts a fresh attempt.
 */
using AldeTix.Core.Service.State;
using AldeTix.Scripts;
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.Serialization;

namespace AldeTix.Ingame.UI
{
    public class NoMovesDialog : BaseDialog
    {
        [SerializeField] UIButton closeButton;
        [SerializeField] UIButton acceptButton;
        [SerializeField] TextMeshProUGUI titleText;
        [SerializeField] TextMeshProUGUI goalText;
        [SerializeField] OutofMovesBoostersView boostersView;

        /// <summary>
        /// Set when the coins dialog is opened. While it is true, closing does not queue an exit.
        /// </summary>
        private bool isCoinsDialogShown;
        /// <summary>
        /// Cleared by either purchase branch, so an exit is only created when the player closes
        /// without trying to buy.
        /// </summary>
        private bool canShowEocExit = true;

        protected override void OnEnable()
        {
            base.OnEnable();
            isCoinsDialogShown = false;
            canShowEocExit = true;
            titleText.text = ServiceLocator.TranslationService.Translate("OutOfMovesTitle");
            goalText.text = ServiceLocator.TranslationService.Translate("Goal");
            BackButtonListenerSystem.OnBackButton += OnCloseButton;
            closeButton.AddPressedListener(OnCloseButton, name);
            acceptButton.AddPressedListener(BuyMoreMoves, name);

            ShowContinuingPriceAndBonuses();

            var ratioService = ServiceRegistry.Get<AspectRatioService>();
            // Scale runs from 1 at ratio 0 to ScaleForIphoneX at ratio 1, because Lerp clamps its
            // factor.
            float scale = Mathf.Lerp(1, ScaleForIphoneX, ratioService.GetConvertedRatio());
            transform.localScale = Vector2.one * scale;
        }

        void OnDisable()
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
            // The price is read fresh from ContinueGameDataService, so it is the same value the
            // booster view showed on enable.
            if (GameData.Coins >= continueGameDataService.GetCurrentContinueData().Price)
            {
                GameStateEntity continueEntity = Contexts.sharedInstance.gameState.CreateEntity();
                // The continue itself is handled elsewhere by whatever consumes
                // isContinueGameRequest. The dialog only raises the request.
                continueEntity.isContinueGameRequest = true;
                canShowEocExit = false;
            }
            else
            {
                isCoinsDialogShown = true;
                canShowEocExit = false;
                // The first callback opens a NoMovesDialog again. The second runs this dialog's
                // close path.
                CoinsDialogHelper.ShowDialogIfPossible(() => UIManager.Instance.OpenDialog<NoMovesDialog>(), true, () => OnCloseButton());
            }
        }

        private void OnCloseButton()
        {
            OnCallCloseDialog();
        }

        public override void OnCallCloseDialog(bool isManual = true)
        {
            base.OnCallCloseDialog(isManual);

            // The base close always runs. The extra exit logic is skipped once the coins dialog
            // has been opened.
            if (!isCoinsDialogShown)
            {
                OnCloseDialog();
            }
        }

        private void OnCloseDialog()
        {
            // Reads the remaining turn limit from the game board entity. A value of 0 or less
            // triggers the exit subscription.
            var movesLeft = Contexts.sharedInstance.game.gameBoardEntity.turnLimit.Value;
            if (movesLeft <= 0)
            {
                // Removing first guarantees a single QueueEocExit subscription even after repeated
                // close calls.
                OnDialogClosed -= QueueEocExit;
                OnDialogClosed += QueueEocExit;
            }
        }

        private void QueueEocExit()
        {
            // Self-unsubscribing makes the exit fire at most once per subscription.
            OnDialogClosed -= QueueEocExit;
            if (canShowEocExit)
            {
                var game = Contexts.sharedInstance.game;
                GameEntity entity = game.CreateEntity();
                entity.isShowEocExit = true;
                entity.AddLastOpendDialog(this);
            }
        }
    }
}
