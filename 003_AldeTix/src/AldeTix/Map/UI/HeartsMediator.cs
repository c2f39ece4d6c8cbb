/*
 * Shows the player's lives and the refill countdown, and opens the heart dialog when its button is
 * pressed. The label follows GameData.OnLivesChanged while enabled. On every physics step it
 * either writes the countdown or, at full lives, writes a translated "full" text once.
 */
using Selrolor.Helpers;
using AldeTix.Core.Service.State;
using TMPro;
using UnityEngine;

namespace AldeTix.Map.UI {
    public class HeartsMediator : BaseUI {
        #region Fields

        private TextMeshProUGUI heartValueText;
        private UIButton refillButton;
        private TextMeshProUGUI timer;

        // used when we stop the countdown, so we don't constantly update the UI.
        private bool timerTextSet;

        #endregion

        #region UI

        protected override void Setup() {
            heartValueText = GetUIComponent<TextMeshProUGUI>("Container/HeartImage/HeartCounter");
            heartValueText.text = GameData.Lives.ToString();

            timer = GetUIComponent<TextMeshProUGUI>("Container/HeartTimer");
            // May be null; the enable and disable handlers check for that.
            refillButton = this.GetComponent<UIButton>();
        }

        private void OnEnable() {
            GameData.OnLivesChanged += ChangeLifeValue;

            if (refillButton != null)
                refillButton.AddPressedListener(OnRefillClicked);
            
            // Cleared so the full-lives text is written again after re-enabling.
            timerTextSet = false;
        }

        private void OnDisable() {
            GameData.OnLivesChanged -= ChangeLifeValue;

            if (refillButton != null)
                refillButton.RemoveAllPressedListeners();
        }

        private void ChangeLifeValue(int lives) {
            heartValueText.text = string.Empty + lives;
        }

        private void OnRefillClicked() {
                Singleton<UIManager>.Instance.OpenDialog<HeartDialog>();
        }

        #endregion

        #region Timer

        public void FixedUpdate() {
            if (GameData.Lives >= GameData.HeartsConfig.maxLives) {
                SetBuyButton(false);
                return;
            }

            SetBuyButton(true);

            // Minutes unpadded, seconds padded to two digits: 4 and 5 give "4:05".
            timer.text = string.Format("{0}:{1}", Singleton<GameManager>.Instance.HeartTimer.Minutes.ToString(), Singleton<GameManager>.Instance.HeartTimer.Seconds.ToString("00"));
        }

        /// <summary>
        /// At full lives the translated text is written only on the first call. Below full the flag
        /// is cleared so it will be written again once lives refill.
        /// </summary>
        private void SetBuyButton(bool canShow) {
            if (!canShow && !timerTextSet) {
                timerTextSet = true;
                timer.text = ServiceLocator.TranslationService.Translate("FullDesc");
            } else if (canShow) {
                timerTextSet = false;
            }
        }

        #endregion

    }
}
