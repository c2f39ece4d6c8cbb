/*
 * Reports successful purchases of boosters, powerups and lives to analytics. Adding any of the
 * three transaction components triggers the system. It reads the item's current balance and id
 * from the matching helper or game data and picks a quantity. It then creates a new entity
 * carrying game-item-buy event data, priced in coins from the entity's soft-currency price.
 */
using System.Collections.Generic;
using Entitas;

public class TriggerGameItemBuyEventSystem : ReactiveSystem<StateEntity>
{
    private readonly StateContext stateContext;

    public TriggerGameItemBuyEventSystem(Contexts contexts) : base(contexts.state)
    {
        stateContext = contexts.state;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.BoosterTransactionSuccessful.Added(), StateMatcher.PowerupTransactionSuccessfull.Added(), StateMatcher.LivesTransactionSuccessfull.Added());
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (StateEntity e in entities)
        {
            string itemId = null;
            string bundleId = null;
            // The null id and -1 balance and quantity are what gets reported when no branch below
            // matches, for example a lives transaction without a bought-lives component.
            var itemBalance = -1;
            var itemQuantity = -1;

            // The checks are separate ifs, so an entity carrying several transaction components
            // reports the last match: lives over powerup over booster.
            if (e.hasBoosterTransactionSuccessful)
            {
                itemBalance = BoosterHelpers.GetBoosterCount(e.boosterTransactionSuccessful.BoosterId);
                itemId = TaxonomyHelper.GetName(e.boosterTransactionSuccessful.BoosterId);
                    
                itemQuantity = GameData.InitConfig.maxBoosterQuantity;
            }
                
            if (e.hasPowerupTransactionSuccessfull)
            {
                itemBalance = PowerupHelper.GetPowerupCount(e.powerupTransactionSuccessfull.PowerupType);
                itemId = TaxonomyHelper.GetName(e.powerupTransactionSuccessfull.PowerupType);
                    
                itemQuantity = GameData.InitConfig.maxBoosterQuantity;
            }
            
            if (e.isLivesTransactionSuccessfull && e.hasBoughtLives)
            {
                itemBalance = GameData.Lives;
                itemId = "lives";
                // For lives the quantity is the amount bought, while boosters and powerups report
                // the configured maximum booster quantity.
                itemQuantity = e.boughtLives.Amount;
            }

            SendAnalyticEvent(e, itemId, itemBalance, bundleId, itemQuantity);
        }
    }

    private void SendAnalyticEvent(StateEntity stateEntity, string itemID, int itemBalance, string bundleID, int itemQuantity)
    {
        // The triggering entity must have a soft-currency price component, and the bundle id
        // passed in is always null.
        GameItemBuyEventData gameItemBuyEventData = new GameItemBuyEventData()
        {
            bundleId = bundleID,
            currencyCd = "coins",
            amount = stateEntity.softCurrencyPrice.Amount,
            itemId = itemID,
            itemBal = itemBalance,
            itemQty = itemQuantity
        };
        
        StateEntity newStateEntity = stateContext.CreateEntity();
        newStateEntity.AddGameItemBuyEvent(gameItemBuyEventData);
    }
}
