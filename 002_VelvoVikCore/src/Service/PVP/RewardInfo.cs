/*
 * Lists reward entries, each a type and an amount that Claim passes to the reward service.
 */
using System.Collections.Generic;

namespace VelvoVik.Core.Service.PVP
{
    [System.Serializable]
    public class RewardInfo
    {
        [System.Serializable]
        public class Reward
        {
            public int amount;
            public string type;
        }

        public List<Reward> rewards;
    }
}
