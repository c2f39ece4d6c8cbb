/*
 * Shows the end-of-content barrel count in the level-complete HUD, first as the amount before this
 * win, then as the cached leaderboard score.
 */
using AldeTix.Scripts.EndOfContent;
using TMPro;
using UnityEngine;

namespace AldeTix.Scripts.LevelComplete
{
    public class BarrelHudDisplay : MonoBehaviour
    {
        [SerializeField]
        private TextMeshProUGUI barrelsAmount;

        /// <summary>
        /// Resolved when the component is constructed, so the service must already be bound by
        /// then.
        /// </summary>
        private EndOfContentLeaderboardDataService eocDataService = ServiceRegistry.Get<EndOfContentLeaderboardDataService>();

        public void SetAmountWithoutJustEarned()
        {
            int barrelsAmountWithoutJustEarned = 0;
            var eocEntity = Contexts.sharedInstance.state.eOCEntity;
            // Without a stored pre-win amount, the display shows 0.
            if (eocEntity.hasEOCPointsBeforeWin)
            {
                barrelsAmountWithoutJustEarned = eocEntity.eOCPointsBeforeWin.Amount;
            }
            barrelsAmount.text = barrelsAmountWithoutJustEarned.ToString(); 
        }

        public void SetAmountToAllPlayersStars()
        { 
            barrelsAmount.text = eocDataService.CachedUsersResultData.Score.ToString();
        }
    }
}
