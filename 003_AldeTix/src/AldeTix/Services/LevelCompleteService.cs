/*
 * Grants and reports level-win rewards and gives the win screen access to its scene objects.
 * EarnStarAndCoins adds a star only in level-based play but always adds coins, and dispatches a
 * GameBonusEvent for each grant. Scene components are found lazily on first access and cached, and
 * tuning data comes from a ScriptableObject loaded once in the constructor.
 */
using System;
using DG.Tweening;
using Aldetix.Taxonomy;
using AldeTix.Core.Service;
using AldeTix.Core.Service.State;
using AldeTix.Data;
using AldeTix.Ingame;
using AldeTix.Ingame.UI;
using AldeTix.Ingame.UI.LeveComplete;
using UnityEngine;

namespace AldeTix.Services
{
    public class LevelCompleteService : BaseService
    {
        const float DELAY_FOR_START_WIN_SEQUENCE = 1.5f;
        const string COINS = "coins";
        /// <summary>
        /// Formatted with the current level, so level 7 gives "win_level_7"; both star and coin
        /// events use it.
        /// </summary>
        const string BUNDLE_ID = "win_level_{0}";
        const string BONUS_BUNDLE_ID = "win_bonus_level_{0}";
        private readonly LevelCompleteSO levelCompleteSO;
        private WinLevelHudCoinController winLevelHudCoinController;
        private WinLevelCharacterModel winLevelCharacterModel;
        private MovesCounter movesCounter;

        /// <summary>
        /// Unlike the other components this is never looked up, so it must be assigned before
        /// StartCharacterModelAnimationOnWin or HideCharacterModel, or they throw.
        /// </summary>
        public WinLevelCharacterImageController WinLevelCharacterImageController;
        public WinLevelHudCoinController WinLevelHudCoinController
        {
            get
            {
                // Unity's == null is also true for a destroyed object, so after a scene change the
                // next get searches again; it stays null if none exists.
                if (winLevelHudCoinController == null)
                {
                    winLevelHudCoinController = GameObject.FindObjectOfType<WinLevelHudCoinController>();
                }
                return winLevelHudCoinController;
            }

            set { winLevelHudCoinController = value; }
        }
        public WinLevelCharacterModel WinLevelCharacterModel
        {
            get
            {
                if (winLevelCharacterModel == null) { winLevelCharacterModel = GameObject.FindObjectOfType<WinLevelCharacterModel>(); }
                return winLevelCharacterModel;
            }
        }
        public MovesCounter MovesCounter
        {
            get
            {
                if (movesCounter == null) { movesCounter = GameObject.FindObjectOfType<MovesCounter>(); }
                return movesCounter;
            }

            set { movesCounter = value; }
        }

        public LevelCompleteService()
        {
            // Loaded once; if no asset is at this Resources path, GetSO returns null.
            this.levelCompleteSO = Resources.Load<LevelCompleteSO>("SO/LevelCompleteSO");
        }

        public LevelCompleteSO GetSO()
        {
            return this.levelCompleteSO;
        }

        public void StartCharacterModelAnimationOnWin()
        {
            this.WinLevelCharacterImageController.ShowAfterDelay();
        }

        public void HideCharacterModel()
        {
            this.WinLevelCharacterImageController.Hide();
        }

        public float GetDelayForStartWinSequence()
        {
            return DELAY_FOR_START_WIN_SEQUENCE;
        }
        
        public void EarnStarAndCoins()
        {
            // An unset play type defaults to level-based, so the star branch below then runs.
            if (!Contexts.sharedInstance.state.hasGamePlayType)
            {
                Contexts.sharedInstance.state.SetGamePlayType(GamePlayType.LevelBased);
            }

            if (Contexts.sharedInstance.state.gamePlayType.Type == GamePlayType.LevelBased)
            {
                this.EarnStars();
            }
            
            this.EarnCoins();
        }

        private void EarnCoins()
        {
            // The short-circuit skips the clan service whenever clans are locked.
            bool playerInClan = ClansAdminService.ClansUnlocked && ServiceRegistry.Get<ClansAdminService>().CurrentClan != null;

            int normalCoins = GameData.GetCoinsForLevelWin(false, playerInClan);
            // Board bonus is added to the base amount, e.g. 20 base coins plus 5 bonus adds 25 to
            // GameData.Coins and reports Amount 25.
            var bonusPoints = Contexts.sharedInstance.game.gameBoardEntity.bonusScore.bonus;
            int totalScore = normalCoins + bonusPoints;
            
            GameData.Coins += totalScore;
            
            ServiceLocator.EventService.Dispatch((GameBonusEvent e) =>
            {
                e.Currency = COINS;
                e.ItemID = "level_coins";
                e.BundleID = string.Format(BUNDLE_ID, GameData.CurrentLevel);
                e.Amount = totalScore;
                e.ItemQuantity = 1;
            });
        }

        private void EarnStars()
        {
            // One star per win; the event reports the new total as ItemBalance.
            GameData.Stars++;

            ServiceLocator.EventService.Dispatch((GameBonusEvent e) => {
                e.ItemID = "en_bal";
                e.BundleID = string.Format(BUNDLE_ID, GameData.CurrentLevel);
                e.ItemQuantity = 1;
                e.ItemBalance = GameData.Stars;
            });
        }

        public WinPowerupRewards GetPowerupRewardsForLevelBasedOnMovesLeft(int movesLeft)
        {
            return new WinPowerupRewards(movesLeft, 0);
        }
    }
}
