/*
 * Pauses play while open: OnStartComplete sets Time.timeScale to 0, and every close restores it to
 * 1 before the base close. Play On and the back key just close. End Game, Win and Lose each
 * subscribe a one-shot handler to OnDialogClosed and then close, so their effect happens only
 * after the dialog has closed. Win and Lose live on a cheat panel that is active only when the
 * build settings enable the debug menu.
 */
using TMPro;
using AldeTix.Core.Service.State;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.Serialization;
using AldeTix.Scripts;

namespace AldeTix.Ingame.UI
{
    public class PauseDialog : BaseDialog
    {
        [SerializeField] GameObject cheatTransform;
        [SerializeField] TextMeshProUGUI endGameTitle;
        [SerializeField] TextMeshProUGUI playOnButtonText;
        [SerializeField] TextMeshProUGUI endGameButtonText;
        [SerializeField] TextMeshProUGUI lifeInfoText;

        private UIButton playOnButton;
        private UIButton endGameButton;
        private UIButton loseButton;
        private UIButton winButton;

        protected override void Setup()
        {
            // Buttons are found by hierarchy path, so renaming or moving these objects under Panel
            // breaks the lookups.
            playOnButton = this.GetUIComponent<UIButton>("Panel/PlayOnButton");
            endGameButton = this.GetUIComponent<UIButton>("Panel/EndGameButton");
            loseButton = this.GetUIComponent<UIButton>("Panel/CheatPanel/LoseButton");
            winButton = this.GetUIComponent<UIButton>("Panel/CheatPanel/WinButton");
            cheatTransform.SetActive(BuildSettings.GetSettings().build.showDebugMenu);

            var ts = ServiceLocator.TranslationService;
            endGameTitle.text = ts.Translate("PauseTitle");
            playOnButtonText.text = ts.Translate("btnPlayOn");
            endGameButtonText.text = ts.Translate("btnEndGame");
            var lifesLostText = ts.Translate("quitLivesDesc");
            // Fills the first placeholder of the translated description with -1.
            lifeInfoText.text = string.Format(lifesLostText, -1);
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            BackButtonListenerSystem.OnBackButton += OnCloseButton;
            // Play On shares the back-key handler, so both resume the game the same way.
            playOnButton.AddPressedListener(OnCloseButton, name);
            endGameButton.AddPressedListener(OnEndGame, name);
            winButton.AddPressedListener(OnWinGame, name);
            loseButton.AddPressedListener(OnLoseGame, name);
        }

        private void OnDisable()
        {
            BackButtonListenerSystem.OnBackButton -= OnCloseButton;
            playOnButton.RemoveAllPressedListeners();
            endGameButton.RemoveAllPressedListeners();
            winButton.RemoveAllPressedListeners();
            loseButton.RemoveAllPressedListeners();
        }

        private void OnCloseButton()
        {
            // Ignored while the opening animation runs, so the dialog cannot close before
            // OnStartComplete has set the pause.
            if(IsOpening )return;
            OnCallCloseDialog(true);
        }

        private void OnWinGame()
        {
            // The handler is subscribed before closing so it runs once the dialog has closed, and
            // it removes itself there.
            OnDialogClosed += WinGame;
            OnCallCloseDialog(true);
        }

        private void OnLoseGame()
        {
            OnDialogClosed += LoseGame;
            OnCallCloseDialog(true);
        }

        private void LoseGame()
        {
            var gameStateEntity = Contexts.sharedInstance.gameState;
            // Sets the isCheatLoseGame flag on the game-state context. Other code reacts to it,
            // and this dialog only raises it.
            gameStateEntity.isCheatLoseGame = true;
            OnDialogClosed -= LoseGame;
        }

        private void WinGame()
        {
            var gameStateEntity = Contexts.sharedInstance.gameState;
            gameStateEntity.isWinGame = true;
            OnDialogClosed -= WinGame;
        }

        private void OnEndGame()
        {
            OnDialogClosed += EndGame;
            OnCallCloseDialog(true);
        }

        private void EndGame()
        {
            GameEntity entity = Contexts.sharedInstance.game.CreateEntity();
            // Unlike the out-of-moves dialogs, this exit entity carries no last-opened-dialog
            // reference.
            entity.isShowEocExit = true;
            OnDialogClosed -= EndGame;
        }

        public override void OnCallCloseDialog(bool isManual = true)
        {
            // Restores normal time before the base close. Otherwise the game would stay frozen
            // after the pause ends.
            Time.timeScale = 1;
            // Passes true regardless of isManual, so every close of this dialog is treated as
            // manual by the base.
            base.OnCallCloseDialog(true);
        }

        protected override void OnStartComplete()
        {
            base.OnStartComplete();
            // Freezes time only after the open animation completes, so the animation itself is not
            // stalled by a zero time scale.
            Time.timeScale = 0;
        }
    }
}
