/*
 * Holds a group response: the group, save and acknowledgement times, and the reward lists that
 * Update reads.
 */
using System.Collections.Generic;

namespace VelvoVik.Core.Service.PVP
{
    [System.Serializable]
    public class PVPResponse
    {
        public Group group;
        public long savedAt;
        public long ackedAt;
        public FinalRewardInfo reward;
        public List<RewardInfo> rewards;
    }
}
