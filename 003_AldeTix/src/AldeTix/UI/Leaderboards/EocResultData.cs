/*
 * Leaderboard row data for the end-of-content board. It adds an avatar URL and an avatar texture
 * that is set after construction.
 */
using AldeTix.Scripts.EndOfContent;
using UnityEngine;

namespace AldeTix.UI.Leaderboards
{
    public class EocResultData : ResultData
    {
        public Texture2D Avatar { get; private set; }
        public string AvatarUrl;

        public EocResultData(string playerId, string playerName, int rank, int score, string avatarUrl)
        {
            PlayerId = playerId;
            PlayersName = playerName;
            Rank = rank;
            Score = score;
            AvatarUrl = avatarUrl;
        }

        public void SetAvatar(Texture2D avatar)
        {
            Avatar = avatar;
        }

        /// <summary>
        /// Compares this row's PlayerId with the value returned by GetCachedPlayerName, so the
        /// result depends on the ids matching exactly as strings.
        /// </summary>
        public bool IsCashedPlayer()
        {
            var cashedID = ServiceRegistry.Get<EndOfContentLeaderboardDataService>().GetCachedPlayerName();

            return PlayerId == cashedID;
        }
    }
}
