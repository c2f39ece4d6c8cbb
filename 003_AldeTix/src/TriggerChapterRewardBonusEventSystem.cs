/*
 * Turns a bought chapter reward into analytics bonus events. When an entity gains the
 * bought-chapter-reward component, the system finds the day-complete reward balancing row whose
 * index matches the reward day. It emits one game-bonus-event entity for each reward kind with a
 * positive amount, all built with the "chapter_" string, and then flags the source entity
 * destroyed.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Newtonsoft.Json;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;

public class TriggerChapterRewardBonusEventSystem : ReactiveSystem<StateEntity>
{
    private readonly StateContext stateContext;
    
    public TriggerChapterRewardBonusEventSystem(Contexts contexts) : base(contexts.state)
    {
        stateContext = contexts.state;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        // A collector built from a bare matcher reacts when the component is added, so each
        // purchase entity is handled once per addition.
        return context.CreateCollector(StateMatcher.BoughtChapterReward);
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (StateEntity stateEntity in entities)
        {
            CreateRewardEvent(stateEntity);

            stateEntity.isDestroyed = true;
        }
    }

    private void CreateRewardEvent(StateEntity e)
    {
        var dayCompleteRewardsBalancing = ServiceLocator.Config.Get<DayCompleteRewardsBalancing>();
        // First throws if no balancing row has a Daycompleteindex equal to rewardDay, so the
        // config must hold a row for every day that can be bought.
        var rewardData = dayCompleteRewardsBalancing.data.First(d => d.Daycompleteindex == e.boughtChapterReward.rewardDay);
        string chapterString = "chapter_";

        // Each reward kind is checked on its own. For example, a row with Coins 50, Bomb 0 and
        // Lives 1 emits two events, coins and then life, and zero or negative amounts emit none.
        if (rewardData.Coins > 0)
        {
            GameBonusEventData gameBonusEventData = TaxonomyHelper.GetRewardEventData(RewardType.Coins, rewardData.Coins, chapterString);
            SendAnalyticEvent(gameBonusEventData);
        }

        if (rewardData.Bomb > 0)
        {
            GameBonusEventData gameBonusEventData = TaxonomyHelper.GetRewardEventData(RewardType.Bomb, rewardData.Bomb, chapterString);
            SendAnalyticEvent(gameBonusEventData);
        }

        if (rewardData.Slicer > 0)
        {
            GameBonusEventData gameBonusEventData = TaxonomyHelper.GetRewardEventData(RewardType.Slicer, rewardData.Slicer, chapterString);
            SendAnalyticEvent(gameBonusEventData);
        }
        
        if (rewardData.Rainbow > 0)
        {
            GameBonusEventData gameBonusEventData = TaxonomyHelper.GetRewardEventData(RewardType.Rainbow, rewardData.Rainbow, chapterString);
            SendAnalyticEvent(gameBonusEventData);
        }
        
        if (rewardData.Hammer > 0)
        {
            GameBonusEventData gameBonusEventData = TaxonomyHelper.GetRewardEventData(RewardType.Hammer, rewardData.Hammer, chapterString);
            SendAnalyticEvent(gameBonusEventData);
        }

        if (rewardData.Lives > 0)
        {
            GameBonusEventData gameBonusEventData = TaxonomyHelper.GetRewardEventData(RewardType.Life, rewardData.Lives, chapterString);
            SendAnalyticEvent(gameBonusEventData);
        }
    }

    private void SendAnalyticEvent(GameBonusEventData gameBonusEventData)
    {
        StateEntity stateEntity = stateContext.CreateEntity();
        stateEntity.AddGameBonusEvent(gameBonusEventData);
    }
}
