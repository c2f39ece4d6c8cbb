/*
 * Sends each state entity that carries a GameBonusEvent component to the event service as a
 * GameBonusEvent, with its bonus data copied onto the event. The entity is then flagged destroyed,
 * so each bonus is sent once.
 */
using System.Collections.Generic;
using Entitas;
using Aldetix.Taxonomy;
using AldeTix.Core.Service.State;
using UnityEngine;

public class GameBonusEventSystem : ReactiveSystem<StateEntity>
{
    private readonly StateContext stateContext;

    public GameBonusEventSystem(Contexts contexts) : base(contexts.state)
    {
        stateContext = contexts.state;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.GameBonusEvent);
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
            // Dispatch receives a callback that fills the new event from this entity's component
            // data.
            ServiceLocator.EventService.Dispatch<GameBonusEvent>(x =>
            {
                EventInitializer(x, eventEntity);
            });
            // Filter accepts every entity, so each collected entity is consumed here.
            entity.isDestroyed = true;
        }
    }

    /// <summary>
    /// Copies the six data fields onto the event one to one, with no conversion or checks.
    /// </summary>
    void EventInitializer(GameBonusEvent gameBonusEvent, StateEntity entity)
    {
        gameBonusEvent.Amount = entity.gameBonusEvent.data.amount;
        gameBonusEvent.ItemID = entity.gameBonusEvent.data.itemId;
        gameBonusEvent.ItemQuantity = entity.gameBonusEvent.data.itemQty;
        gameBonusEvent.ItemBalance = entity.gameBonusEvent.data.itemBal;
        gameBonusEvent.Currency = entity.gameBonusEvent.data.currencyCd;
        gameBonusEvent.BundleID = entity.gameBonusEvent.data.bundleId;
    }
}
