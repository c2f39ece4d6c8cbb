/*
 * Adds from and to bounds to a reward list, as used in an event's finalRewards.
 */
namespace VelvoVik.Core.Service.PVP
{
    [System.Serializable]
    public class FinalRewardInfo : RewardInfo
    {
        public long to;
        public long from;
    }
}
