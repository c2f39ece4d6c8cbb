/*
 * Maps reward type strings to IReward types through RewardAttribute and applies rewards by type.
 * The base AttributeDrivenFactory creates an instance for the key taken from the attribute. Apply
 * and ApplyBonus inject the instance's dependencies from the container before using it.
 */
#region

using System;
using VelvoVik.Core.Utilities.Factory;
using Zenject;

#endregion

namespace VelvoVik.Core.Service.Reward
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class RewardAttribute : Attribute
    {
        public RewardAttribute(string rewardType)
        {
            RewardType = rewardType;
        }

        public string RewardType { get; private set; }
    }

    public class RewardFactory : AttributeDrivenFactory<IReward, RewardAttribute, string>, IRewardService, ISharedService
    {
        [Inject]
        private DiContainer diContainer;
        
        public void Apply(string rewardType, int count)
        {
            IReward reward = GetReward(rewardType);

            reward?.Apply(count);
        }

        public void ApplyBonus(string rewardType, int count, string bundleID)
        {
            IReward reward = GetReward(rewardType);
            reward?.ApplyBonus(count, bundleID);
        }
        
        /// <summary>
        /// When Create returns null, nothing is injected and both callers skip the reward.
        /// </summary>
        private IReward GetReward(string rewardType)
        {
            var reward = Create(rewardType);
            if (reward != null)
            {
                diContainer.Inject(reward);
            }
            return reward;
        }

        protected override string GetKeyFromAttribute(RewardAttribute attribute)
        {
            return attribute.RewardType;
        }

        /// <summary>
        /// Unlike GetReward, this explicit interface path returns the instance without container
        /// injection.
        /// </summary>
        IReward IRewardService.Create(string rewardType)
        {
            return Create(rewardType);
        }
    }
}
