/*
 * Lists quest reward entries, each a type and an integer value. This type is separate from the PVP
 * RewardInfo, whose number field is named amount.
 */
using System.Collections.Generic;

namespace UnityCore.Service.Quest.Model
{
    [System.Serializable]
    public class RewardInfo
    {
        [System.Serializable]
        public class Reward
        {
            public int value;
            public string type;
        }

        public List<Reward> rewards;
    }
}
