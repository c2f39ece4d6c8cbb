/*
 * Reports each daily reward as an analytics bonus event. When the game-daily-reward component is
 * added to an entity, its reward type and amount become bonus event data on a new state entity,
 * and the source entity is flagged destroyed.
 */
using System;
using System.Collections.Generic;
using Entitas;

public class TriggerDailyRewardBonusEventSystem : ReactiveSystem<StateEntity>
{
    private readonly StateContext stateContext;

    public TriggerDailyRewardBonusEventSystem(Contexts contexts) : base(contexts.state)
    {
        stateContext = contexts.state;
    }
    
    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.GameDailyReward.Added());
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (StateEntity stateEntity in entities)
        {
            // Type and amount come straight from the stored daily reward, and no prefix string is
            // passed.
            GameBonusEventData gameBonusEventData = TaxonomyHelper.GetRewardEventData(stateEntity.gameDailyReward.dailyReward.Type, stateEntity.gameDailyReward.dailyReward.Amount, string.Empty);

            SendAnalyticEvent(gameBonusEventData);

            stateEntity.isDestroyed = true;
        }
    }

    private void SendAnalyticEvent(GameBonusEventData gameBonusEventData)
    {
        StateEntity stateEntity = stateContext.CreateEntity();
        stateEntity.AddGameBonusEvent(gameBonusEventData);
    }
}
