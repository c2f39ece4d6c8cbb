/*
 * Extends RewardsList with serializable long range bounds and a boolean acknowledgement flag,
 * grouped under a Range inspector header.
 */
using System;
using AldeTix.Scripts.UI.Rewards;
using UnityEngine;
using Object = System.Object;

namespace AldeTix.Scripts.EndOfContent.Rewards
{
    [Serializable]
    public class LeaderboardRewardsList : RewardsList
    {
        [Header("Range")]
        public long TopOfRange;
        public long BottomOfRange;
        public bool isRewardAck;
    }
}
