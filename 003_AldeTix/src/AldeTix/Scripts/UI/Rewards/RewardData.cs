using UnityEngine;

namespace AldeTix.Scripts.UI.Rewards
{
    /// <summary>
    /// Serializable pair of a reward type and an amount, stored as a long.
    /// </summary>
    [System.Serializable]
    public class RewardData
    {
        public RewardType RewardType;
        public long Amount;
		
        public RewardData(RewardType type, long amount)
        {
            RewardType = type;
            Amount = amount;
        }
    }
}
