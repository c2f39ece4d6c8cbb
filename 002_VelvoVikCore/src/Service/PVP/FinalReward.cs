/*
 * Adds a standing position, a claim time and an acknowledgement time to a reward list.
 */
namespace VelvoVik.Core.Service.PVP
{
    [System.Serializable]
    public class FinalReward : RewardInfo
    {
        public long position;
        public long claimedAt;
        public long ackedAt;
    }
}
