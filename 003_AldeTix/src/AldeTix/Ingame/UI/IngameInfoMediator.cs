/*
 * Drives the in-game heads-up display for goals, remaining moves and won coins, fed by static
 * events from the game systems. OnEnable subscribes the handlers and OnDisable removes them, and
 * Setup hides every goal slot, the coins panel and the win coin controller. Goal updates show and
 * refresh their slot and mark the game won once every shown goal is complete, which stops the
 * low-moves pulse. A separate won event starts a coroutine that fades the goals out, then fades
 * the coins in and shows the coin controller partway through.
 */
using System;
using System.Collections;
using System.Linq;
using AldeTix.Core.Service.State;
using AldeTix.Services;
using TMPro;
using UnityEngine;

namespace AldeTix.Ingame.UI
{
    public class IngameInfoMediator : BaseUI
    {
        /// <summary>
        /// One flag per goal slot, by index, set once that slot's done tick has started; sized in
        /// Setup to match goalMediators.
        /// </summary>
        private bool[] isTickStartedAppearing;
        [SerializeField] private HudGoalMediator[] goalMediators;
        [SerializeField] private MovesCounter movesCounter;
        [SerializeField] private CanvasGroup goalsCanvasGroup;
        [SerializeField] private CoinGroup coinGroup;
        private bool coinAppearAnimationTriggered;
        private Vector3 coinsDefaultScale;
        private bool gameIsWon;
        private bool positionInited;
        [SerializeField] private TextMeshProUGUI movesText;
        [SerializeField] private float goalToCoinsTransitionSpeed = 2.5f;
        [SerializeField] private float coinStartAppearTime_Normalized = 0.5f;
        /// <summary>
        /// Coin total shown after the win; Setup replaces this starting value with the level's win
        /// reward.
        /// </summary>
        private int score = 50;

        public Transform CoinsImageTransform
        {
            get { return coinGroup.CoinsImageTransform; }
        }

        public HudGoalMediator[] Goals
        {
            get { return goalMediators; }
        }

        /// <summary>
        /// Slots start inactive so that only the indices a goal update arrives for are shown and
        /// counted by GoalsAreReached.
        /// </summary>
        protected override void Setup()
        {
            isTickStartedAppearing = new bool[goalMediators.Length];
            bool isInClan = ClansAdminService.ClansUnlocked && ServiceRegistry.Get<ClansAdminService>().CurrentClan != null;
            score = GameData.GetCoinsForLevelWin(false, isInClan);
            WinLevelHudCoinController coinController = ServiceRegistry.Get<LevelCompleteService>().WinLevelHudCoinController;
            movesText.text = ServiceLocator.TranslationService.Translate("MovesLeft");
            coinController.Hide();
            coinGroup.CoinsCanvasGroup.alpha = 0f;
            goalsCanvasGroup.alpha = 1f;
            foreach (HudGoalMediator goal in goalMediators)
            {
                goal.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// The handlers are static events, so they must be removed in OnDisable or a disabled
        /// instance would keep getting calls. The coin text reads "0" until the first coin arrives,
        /// which then shows score plus one.
        /// </summary>
        private void OnEnable()
        {
            GoalSetSystem.OnGoalSet += OnGoalSet;
            SwitchGoalsToCoinsSystem.OnGameWon += StartHideGoalsAndShowCoinsCoroutine;
            AddTurnLimitSystem.OnTurnLimitSet += SetMovesText;
            AnimateCoinFlySystem.AddCoinToScore += UpdateScoreByOne;
            coinGroup.CoinsAmountText.text = "0";
        }

        private void OnDisable()
        {
            GoalSetSystem.OnGoalSet -= OnGoalSet;
            SwitchGoalsToCoinsSystem.OnGameWon -= StartHideGoalsAndShowCoinsCoroutine;
            AddTurnLimitSystem.OnTurnLimitSet -= SetMovesText;
            AnimateCoinFlySystem.AddCoinToScore -= UpdateScoreByOne;
        }

        private void SetMovesText(int limitValue)
        {
            movesCounter.SetMoves(limitValue);
            SetPulsationOfLimitText(limitValue, 5);
        }

        /// <summary>
        /// Pulses only while 1 to limit moves remain and the game is not won: with limit 5, a value
        /// of 5 starts it, while 6 or 0 stops it.
        /// </summary>
        private void SetPulsationOfLimitText(int value, int limit)
        {
            if (value <= limit && value > 0 && !gameIsWon)
            {
                movesCounter.StartAnimationOfNearlyOutOfMoves();
            }
            else
            {
                movesCounter.StopAnimationOfNearlyOutOfMoves();
            }
        }

        /// <summary>
        /// Amount is clamped to Max, so with Amount 7 and Max 5 the slot shows "0" left. The sound
        /// plays on every update whose Amount reaches Max.
        /// </summary>
        private void OnGoalSet(UpdateGoalViewComponent component)
        {
            int amount = Mathf.Min(component.Amount, component.Max);
            if (component.Amount >= component.Max)
            {
                AudioController.PlaySound(false, new string[] { "SFX_Order_Complete" });
            }
            int index = component.Index;
            goalMediators[index].gameObject.SetActive(true);
            if (amount == 0)
            {
                // Only an update with nothing yet collected sets the slot's token sprite.
                SetSprites(component, index);
            }
            // The done tick starts once per slot; every other update, including later ones for a
            // finished goal, makes the slot bounce.
            if (!isTickStartedAppearing[index] && component.Max == amount)
            {
                isTickStartedAppearing[index] = true;
                goalMediators[index].StartShowPanelAsDone();
            }
            else
            {
                goalMediators[index].MakeGoalBounce();
            }
            goalMediators[index].UpdateGoalText((component.Max - amount).ToString());
            // A win needs every shown goal's tick to have started. Mediators never given a goal
            // stay inactive and are skipped.
            if (GoalsAreReached())
            {
                SetGameWonStatus();
            }
        }

        private void SetSprites(UpdateGoalViewComponent component, int goalIndex)
        {
            TokenSpriteService tokenSpriteService = ServiceRegistry.Get<TokenSpriteService>();
            Sprite sprite = tokenSpriteService.GetGoalSprite(component.Target, (TokenColorId)component.Color);
            goalMediators[goalIndex].SetTokenImage(sprite);
        }

        private bool GoalsAreReached()
        {
            // Pairs each flag with its slot by index and ignores inactive slots, so only the goals
            // shown must be done.
            return isTickStartedAppearing.Where((tick, i) => goalMediators[i].gameObject.activeSelf).All(tick => tick);
        }

        private void UpdateScoreByOne()
        {
            score++;
            coinGroup.CoinsAmountText.text = score.ToString();
        }

        private void StartHideGoalsAndShowCoinsCoroutine()
        {
            StartCoroutine(HideGoalsAndShowCoins());
        }

        /// <summary>
        /// Canvas group alpha stays within 0 to 1, so each loop ends; at speed 2.5 per second each
        /// fade takes about 0.4 seconds.
        /// </summary>
        private IEnumerator HideGoalsAndShowCoins()
        {
            while (goalsCanvasGroup.alpha > 0f)
            {
                goalsCanvasGroup.alpha -= goalToCoinsTransitionSpeed * Time.deltaTime;
                yield return null;
            }
            while (coinGroup.CoinsCanvasGroup.alpha < 1f)
            {
                coinGroup.CoinsCanvasGroup.alpha += goalToCoinsTransitionSpeed * Time.deltaTime;
                // With the default 0.5, the coin controller appears halfway through the fade-in,
                // and only once per instance since the flag is never cleared.
                if (coinGroup.CoinsCanvasGroup.alpha >= coinStartAppearTime_Normalized && !coinAppearAnimationTriggered)
                {
                    coinAppearAnimationTriggered = true;
                    ServiceRegistry.Get<LevelCompleteService>().WinLevelHudCoinController.Show();
                }
                yield return null;
            }
            yield return null;
        }

        private void SetGameWonStatus()
        {
            // Later move updates check this flag, so the pulse never restarts after a win.
            gameIsWon = true;
            movesCounter.StopAnimationOfNearlyOutOfMoves();
        }

        /// <summary>
        /// Serializable so the three coin references are set in the inspector as one group.
        /// </summary>
        [Serializable]
        private struct CoinGroup
        {
            public CanvasGroup CoinsCanvasGroup;
            public TextMeshProUGUI CoinsAmountText;
            public Transform CoinsImageTransform;
        }
    }
}
