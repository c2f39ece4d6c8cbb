/*
 * Sends each state entity that has a GameItemBuyEvent component to the event service as a
 * GameItemBuyEvent built from its data. The entity is then flagged destroyed, so each purchase is
 * reported once.
 */
using System.Collections.Generic;
using Entitas;
using Aldetix.Taxonomy;
using AldeTix.Core.Service.State;

public class GameItemBuyEventSystem : ReactiveSystem<StateEntity>
{

    public GameItemBuyEventSystem(Contexts contexts) : base(contexts.state)
    {
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.GameItemBuyEvent);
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
            // The callback passed to Dispatch fills the new event from the captured entity's data.
            ServiceLocator.EventService.Dispatch<GameItemBuyEvent>(x =>
            {
                EventInitializer(x, eventEntity);
            });
            entity.isDestroyed = true;
        }
    }

    void EventInitializer(GameItemBuyEvent gameItemBuyEvent, StateEntity entity)
    {
        // Amount is the only field that needs an explicit cast to long; the other fields are
        // copied as they are.
        gameItemBuyEvent.Amount = (long)entity.gameItemBuyEvent.data.amount;
        gameItemBuyEvent.BundleID = entity.gameItemBuyEvent.data.bundleId;
        gameItemBuyEvent.ItemID = entity.gameItemBuyEvent.data.itemId;
        gameItemBuyEvent.ItemQuantity = entity.gameItemBuyEvent.data.itemQty;
        gameItemBuyEvent.ItemBalance = entity.gameItemBuyEvent.data.itemBal;
        gameItemBuyEvent.Currency = entity.gameItemBuyEvent.data.currencyCd;
    }
}
