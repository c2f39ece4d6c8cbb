/*
 * Writes the player's star total into a text label, either as the full stored count or as one less
 * so the star just earned is left out.
 */
using UnityEngine;

namespace AldeTix.Scripts.LevelComplete
{
    public class StarsHudDisplay : MonoBehaviour
    {
        [SerializeField] private TMPro.TextMeshProUGUI starsAmount;

        public void SetAmountWithoutJustEarned()
        {
            starsAmount.text = (GameData.Stars - 1).ToString();
        }
        
        public void SetAmountToAllPlayersStars()
        {
            starsAmount.text = GameData.Stars.ToString();
        }
    }
}
