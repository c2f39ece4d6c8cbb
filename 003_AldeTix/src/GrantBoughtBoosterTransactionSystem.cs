/*
 * Completes a booster purchase once its transaction has been validated. It records the
 * soft-currency cost on a new CoinsUsed entity, fills the booster to the configured maximum and
 * attaches a success marker.
 */
using Entitas;
using System.Collections.Generic;

public class GrantBoughtBoosterTransactionSystem : ReactiveSystem<StateEntity>
{
    public GrantBoughtBoosterTransactionSystem(Contexts contexts) : base(contexts.state)
    { }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.TransactionValidated.Added());
    }

    protected override bool Filter(StateEntity entity)
    {
        // Only ungranted transactions that carry a BoughtBooster pass, so validating a transaction
        // for some other purchase does nothing here.
        return entity.isTransaction &&
            !entity.isTransactionGranted &&
            entity.hasBoughtBooster;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        foreach (var e in entities)
        {
            // The cost goes on a separate new entity rather than on the transaction, and it reads
            // softCurrencyPrice, so every passing entity must already have that component.
            Contexts.sharedInstance.state.CreateEntity().AddCoinsUsed(e.softCurrencyPrice.Amount);

            BoosterHelpers.SetBoosterCount(e.boughtBooster.BoosterId, GameData.InitConfig.maxBoosterQuantity);
            e.isTransactionRequest = false;
            NotifyTransactionSuccessful(e);
        }
    }

    private void NotifyTransactionSuccessful(StateEntity e)
    {
        e.AddBoosterTransactionSuccessful(e.boughtBooster.BoosterId);
    }
}
