/*
 * Reacts to each game entity that gains a BoosterConsume component. It counts an in-game booster
 * use in the state context's RoundSessionData and creates a state entity with an "ingame"
 * GamePowerupUsedEvent, which GamePowerupUsedEventSystem later dispatches. The BoosterConsume
 * entities themselves are left untouched.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using AldeTix.Services;
using Aldetix.Taxonomy;

public class TriggerBoosterUsedSystem : ReactiveSystem<GameEntity>
{
    public TriggerBoosterUsedSystem(Contexts contexts) : base(contexts.game)
    {
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.BoosterConsume);
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            UpdateBoosterUsedData(entity);
            SendAnalyticsEvent(entity);
        }

        
    }

    private void UpdateBoosterUsedData(GameEntity entity)
    {
        var stateContext = Contexts.sharedInstance.state;
        if (stateContext.hasRoundSessionData)
        {
            var roundSessionData = stateContext.roundSessionData.data;
            // The increment reaches the stored component only if RoundSessionData is a reference
            // type, because the component itself is not replaced.
            roundSessionData.ingameBoosters++;
        }
        else
        {
            Debug.LogError("TriggerBoosterUsedSystem expects RoundSessionData to exist, but it does not. Creating new one.");
            // With no session data yet, a new record starts at one so that this use is still
            // counted.
            stateContext.SetRoundSessionData(new RoundSessionData { ingameBoosters = 1 });
        }
    }

    private void SendAnalyticsEvent(GameEntity gameEntity)
    {
        var itemStr = TaxonomyHelper.GetName(gameEntity.boosterConsume.BoosterId);
        // The reported balance is the current count minus one: a count of 3 gives itemBal 2,
        // alongside itemQty 1.
        var quantityRemaining = BoosterHelpers.GetBoosterCount(gameEntity.boosterConsume.BoosterId) - 1;
        var quantityConsumed = 1;
        var eventData = new GamePowerupUsedEventData { itemId = itemStr, itemBal = quantityRemaining, itemQty = quantityConsumed, typeCD = "ingame" };

        var stateContext = Contexts.sharedInstance.state;
        // The new state entity carries only the event data; the dispatcher system consumes it.
        var powerupEntity = stateContext.CreateEntity();
        powerupEntity.AddGamePowerupUsedEvent(eventData);
    }
}
