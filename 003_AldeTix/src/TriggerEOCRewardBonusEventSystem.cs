/*
 * Reports EOC rewards to analytics. For every entity that gains the EOC reward component, each
 * entry in its reward list becomes a separate bonus event entity whose item id is prefixed with
 * "eoc_". The source entity is then flagged destroyed.
 */
using System.Collections.Generic;
using Entitas;
using AldeTix.Scripts.UI.Rewards;

public class TriggerEOCRewardBonusEventSystem : ReactiveSystem<StateEntity>
{
    private readonly StateContext stateContext;

    public TriggerEOCRewardBonusEventSystem(Contexts contexts) : base(contexts.state)
    {
        stateContext = contexts.state;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.GameEocReward);
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (StateEntity stateEntity in entities)
        {
            // An empty reward list emits no events, but the entity is still flagged destroyed.
            List<RewardData> rewards = stateEntity.gameEocReward.reward.Rewards;

            foreach (RewardData rewardData in rewards)
            {
                GameBonusEventData gameBonusEventData = TaxonomyHelper.GetRewardEventData(rewardData.RewardType, (int)rewardData.Amount, string.Empty);
                // The prefix is applied after the helper builds the data, so an item id X becomes
                // "eoc_X".
                gameBonusEventData.itemId = string.Format("eoc_{0}", gameBonusEventData.itemId);
                SendAnalyticEvent(gameBonusEventData);
            }

            stateEntity.isDestroyed = true;
        }
    }
    
    private void SendAnalyticEvent(GameBonusEventData gameBonusEventData)
    {
        StateEntity stateEntity = stateContext.CreateEntity();
        stateEntity.AddGameBonusEvent(gameBonusEventData);
    }
}
