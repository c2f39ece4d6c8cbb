/*
 * State-context component holding a single DailyReward reference per entity.
 */
using Entitas;
using AldeTix.Map.DailyReward;

[StateAttribute]
public sealed class GameDailyRewardComponent : IComponent
{
    public DailyReward dailyReward;
}
