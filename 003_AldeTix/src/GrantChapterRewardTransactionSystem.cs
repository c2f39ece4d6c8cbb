/*
 * Applies a day-complete chapter reward after its transaction is validated. The entity's rewardDay
 * selects a row in the DayCompleteRewardsBalancing config, and a GameChapterFinishReward entity is
 * created from that row. The row's coins, hammer and whisk boosters, slicer, bomb and rainbow
 * powerups and lives are then added to the player's totals. Finally the user state's pending
 * chapter reward flag is cleared.
 */
using Entitas;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using ModestTree;
using System.Linq;
using System.Collections.Generic;
using static PowerupHelper;

public class GrantChapterRewardTransactionSystem : ReactiveSystem<StateEntity>
{
	private readonly StateContext stateContext;

	public GrantChapterRewardTransactionSystem(Contexts contexts) : base(contexts.state)
	{
		stateContext = contexts.state;
	}

	protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
	{
		return context.CreateCollector(StateMatcher.TransactionValidated);
	}

	protected override bool Filter(StateEntity entity)
	{
		return entity.isTransaction &&
			   !entity.isTransactionGranted &&
			   entity.hasBoughtChapterReward;
	}

	protected override void Execute(List<StateEntity> entities)
	{
		foreach (var entity in entities)
		{
			var dayIndex = entity.boughtChapterReward.rewardDay;

            var balancingConfig = ServiceLocator.Config.Get<DayCompleteRewardsBalancing>();
            // First throws when no row's Daycompleteindex matches rewardDay; when several rows
            // match, only the first is used.
            var chapterRewards = balancingConfig.data.First(d => d.Daycompleteindex == dayIndex);
            Assert.IsNotNull(chapterRewards, "Couldn't find rewards for given chapter in balancing data!");

            RewardReceived(chapterRewards);

            GameData.Coins += chapterRewards.Coins;
			GameData.HammerBoosterCount += chapterRewards.Hammer;
			GameData.WhiskBoosterCount += chapterRewards.Shuffle;
			if (chapterRewards.Slicer > 0)
			{
                // Powerups are added to the current count through PowerupHelper, so Slicer 2 on a
                // held count of 1 sets 3; a zero amount skips the write entirely.
                SetPowerupCount(PowerupType.Slicer, GetPowerupCount(PowerupType.Slicer) + chapterRewards.Slicer);
			}
			if (chapterRewards.Bomb > 0)
			{
                SetPowerupCount(PowerupType.Bomb, GetPowerupCount(PowerupType.Bomb) + chapterRewards.Bomb);
			}
			if (chapterRewards.Rainbow > 0)
			{
                SetPowerupCount(PowerupType.Rainbow, GetPowerupCount(PowerupType.Rainbow) + chapterRewards.Rainbow);
			}
			if (chapterRewards.Lives > 0)
				GameData.Lives += chapterRewards.Lives;

            ServiceLocator.UserState.ChapterRewardsPending = false;
        }
    }

    private void RewardReceived(DayCompleteRewardsBalancingData rewards)
    {
        var e = Contexts.sharedInstance.state.CreateEntity();
        e.AddGameChapterFinishReward(rewards);
    }
}
