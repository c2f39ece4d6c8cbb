/*
 * When a LevelStart component is added in the state context, reports each pre-level powerup that
 * BoosterService marks active. Each one becomes its own state entity with a "pregame"
 * GamePowerupUsedEvent, for GamePowerupUsedEventSystem to dispatch. The LevelStart entity is not
 * destroyed here.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using AldeTix.Services;
using Aldetix.Taxonomy;

public class TriggerGamePowerupUsedSystem : ReactiveSystem<StateEntity>
{
    public TriggerGamePowerupUsedSystem(Contexts contexts) : base(contexts.state)
    {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.LevelStart);
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        // The powerup loop runs once per LevelStart entity, so two such entities in one batch
        // report each active powerup twice.
        foreach (var entity in entities)
        {
            var powerups = PowerupHelper.PreLevelPowerups;
            var boosterService = ServiceRegistry.Get<BoosterService>();

            foreach (var powerupType in powerups)
            {
                if (boosterService.GetActive(powerupType))
                {
                    SendAnalyticsEvent(powerupType);
                }
            
            }
        }

        
    }

    private void SendAnalyticsEvent(PowerupType powerupType)
    {
        var powerupStr = TaxonomyHelper.GetName(powerupType);
        // The balance is the current count minus the one powerup counted as consumed: a count of 1
        // reports 0.
        var quantityRemaining = PowerupHelper.GetPowerupCount(powerupType) - 1;
        var quantityConsumed = 1;
        var eventData = new GamePowerupUsedEventData { itemId = powerupStr, itemBal = quantityRemaining, itemQty = quantityConsumed, typeCD = "pregame" };

        var stateContext = Contexts.sharedInstance.state;
        var powerupEntity = stateContext.CreateEntity();
        powerupEntity.AddGamePowerupUsedEvent(eventData);
        
    }
}
