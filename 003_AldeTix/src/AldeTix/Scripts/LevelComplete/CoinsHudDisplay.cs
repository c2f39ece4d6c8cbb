/*
 * Shows the player's coin total in the level-complete HUD, first minus the coins just earned, then
 * as the full total.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Serialization;

namespace AldeTix.Scripts.LevelComplete
{
    public class CoinsHudDisplay : MonoBehaviour
    {
        [FormerlySerializedAs("_coinsAmount")]
        [SerializeField]
        private TextMeshProUGUI coinsAmount;

        public void SetAmountWithoutJustEarned(int earnedInLevel)
        {
            // Example: holding 500 coins with 70 earned shows 430.
            int coinsAmountWithoutJustEarned = GameData.Coins - earnedInLevel;
            coinsAmount.text = coinsAmountWithoutJustEarned.ToString();
        }

        public void SetAmountToAllPlayersCoins()
        {
            coinsAmount.text = GameData.Coins.ToString();
        }
    }
}
