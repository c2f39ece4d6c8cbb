/*
 * Adds a score to a reward list, as used in an event's intermediateRewards.
 */
namespace VelvoVik.Core.Service.PVP
{
    [System.Serializable]
    public class IntermediateReward : RewardInfo
    {
        public long score;
    }
}
