/*
 * Base class for reward lists: a name and the RewardData entries, grouped under Inspector headers.
 */
using System.Collections.Generic;
using UnityEngine;

namespace AldeTix.Scripts.EndOfContent.Rewards
{
    public abstract class RewardsList
    {
        [Header("Reward id")]
        public string Name;

        [Header("Rewards")]
        public List<AldeTix.Scripts.UI.Rewards.RewardData> Rewards;
    }
}
