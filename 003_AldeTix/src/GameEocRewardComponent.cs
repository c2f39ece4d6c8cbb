/*
 * State-context component holding a single RewardsList reference per entity.
 */
using Entitas;
using AldeTix.Scripts.EndOfContent.Rewards;

[StateAttribute]
public sealed class GameEocRewardComponent : IComponent
{
    public RewardsList reward;
}
