/*
 * A named reward list that also holds ScoreToBeat, its score threshold; the constructor sets all
 * three fields.
 */
using System.Collections.Generic;

namespace AldeTix.Scripts.EndOfContent.Rewards
{
    public class MilestoneRewards : RewardsList
    {
        public int ScoreToBeat;

        public MilestoneRewards(int scoreToBeat, List<AldeTix.Scripts.UI.Rewards.RewardData> rewards, string name)
        {
            Name = name;
            ScoreToBeat = scoreToBeat;
            Rewards = rewards;
        }
    }
}
