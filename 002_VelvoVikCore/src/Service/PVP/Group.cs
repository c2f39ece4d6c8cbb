/*
 * Describes one PVP group. Its users, final rewards and intermediate rewards are keyed by string
 * ids, and the service finds the local player in these maps by its social or client id.
 */
using System.Collections.Generic;

namespace VelvoVik.Core.Service.PVP
{
    [System.Serializable]
    public class Group
    {
        public string id;
        public string bandId;
        public long createdAt;
        public string timezone;

        public Dictionary<string, User> users;
        public Dictionary<string, FinalReward> finalRewards;
        public Dictionary<string, List<RewardInfo>> intermediateRewards;
    }
}
