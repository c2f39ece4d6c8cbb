/*
 * Looks up tutorial rewards registered by name. An unknown name falls back to a shared reward
 * whose Apply does nothing, rather than returning null.
 */
using System.Collections.Generic;

namespace VelvoVik.Core.Service.Tutorial
{
    public sealed class NullReward : ITutorialReward
    {
        public void Apply(int count)
        {

        }
    }

    public sealed class TutorialRewardFactory
    {
        private readonly Dictionary<string, ITutorialReward> rewards = new Dictionary<string, ITutorialReward>();

        private readonly ITutorialReward defaultReward = new NullReward();

        public void RegisterReward(string name, ITutorialReward reward)
        {
            // This is indexer assignment, so registering a name again replaces the earlier reward.
            rewards[name] = reward;
        }

        public ITutorialReward Create(string itemType)
        {
            ITutorialReward result = defaultReward;

            if (rewards.ContainsKey(itemType))
            {
                result = rewards[itemType];
            }

            return result;
        }
    }
}
