/*
 * State-context component holding one DayCompleteRewardsBalancingData reference per entity.
 */
using Entitas;
using AldeTix.Map.DailyReward;

[StateAttribute]
public sealed class GameChapterFinishRewardComponent : IComponent
{
    public DayCompleteRewardsBalancingData chapterReward;
}
