/*
 * Sends each state entity that holds a GamePowerupUsedEvent component to the event service as a
 * GamePowerupEvent, then flags the entity destroyed. These entities are created by
 * TriggerBoosterUsedSystem with typeCD "ingame" and by TriggerGamePowerupUsedSystem with
 * "pregame". This system passes the type through unchanged.
 */
using System.Collections.Generic;
using Entitas;
using Aldetix.Taxonomy;
using AldeTix.Core.Service.State;

public class GamePowerupUsedEventSystem : ReactiveSystem<StateEntity>
{
    public GamePowerupUsedEventSystem(Contexts contexts) : base(contexts.state)
    {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.GamePowerupUsedEvent);
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (var entity in entities)
        {
            var eventEntity = entity;
            ServiceLocator.EventService.Dispatch<GamePowerupEvent>(x =>
            {
                EventInitializer(x, eventEntity);
            });
            entity.isDestroyed = true;
        }
    }

    /// <summary>
    /// Copies the item id, quantity used, remaining balance and type code from the component data
    /// onto the event.
    /// </summary>
    void EventInitializer(GamePowerupEvent gamePowerupEvent, StateEntity entity)
    {
        gamePowerupEvent.ItemID = entity.gamePowerupUsedEvent.data.itemId;
        gamePowerupEvent.ItemQuantity = entity.gamePowerupUsedEvent.data.itemQty;
        gamePowerupEvent.ItemBalance = entity.gamePowerupUsedEvent.data.itemBal;
        gamePowerupEvent.TypeCD = entity.gamePowerupUsedEvent.data.typeCD;
    }
}
