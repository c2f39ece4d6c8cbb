/*
 * Starts a hard-currency purchase whenever a state entity gains a HardCurrencyTransactionRequest.
 * It marks that entity as a transaction, announces the purchase start, then asks the store service
 * to buy the requested SKU.
 */
using Entitas;
using AldeTix.Core.Service.State;
using Aldetix.Taxonomy;
using System.Collections.Generic;

public class CoinsTransactionBeginSystem : ReactiveSystem<StateEntity>
{
    private readonly StateContext stateContext;

    public CoinsTransactionBeginSystem(Contexts contexts) : base(contexts.state)
    {
        stateContext = contexts.state;
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.HardCurrencyTransactionRequest);
    }

    protected override bool Filter(StateEntity entity)
    {
        return true;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        // The entity is flagged as a transaction before the begin event is dispatched and before
        // BuySKU is called, so the flag is already set once the purchase is under way.
        foreach (var e in entities)
        {
            CreateTransaction(e);
            ServiceLocator.EventService.Dispatch<PurchaseBeginEvent>();
            var storeService = ServiceLocator.Get<VelvoVik.Core.Service.IStoreService>();
            storeService.BuySKU(e.hardCurrencyTransactionRequest.skuId);
        }

    }

    private void CreateTransaction(StateEntity entity)
    {
        entity.isTransaction = true;
        entity.AddHardCurrencyPrice(string.Empty);
    }
}
