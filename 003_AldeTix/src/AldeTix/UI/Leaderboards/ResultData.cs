/*
 * Plain data for one leaderboard row: player id, name, rank and score.
 */
namespace AldeTix.UI.Leaderboards
{
    public class ResultData
    {
        public string PlayerId;
        public string PlayersName;
        public int Rank;
        public int Score;
    }
}
