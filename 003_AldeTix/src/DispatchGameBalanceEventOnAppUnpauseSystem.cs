/*
 * Dispatches one GameBalanceEvent when the app comes back from pause, unless a store purchase is
 * in progress. The constructor subscribes to the purchase events: PurchaseBeginEvent sets a flag,
 * and success, failure or an uninitialised store clears it. The reactive part collects
 * OnApplicationPause changes and keeps only those that report not paused.
 */
using System.Collections.Generic;
using Entitas;
using Aldetix.Taxonomy;
using AldeTix.Core.Service.State;
using VelvoVik.Core.Service.Store;

public class DispatchGameBalanceEventOnAppUnpauseSystem : ReactiveSystem<StateEntity>
{
    /// <summary>
    /// True from PurchaseBeginEvent until that purchase's outcome arrives; an unpause seen in
    /// between dispatches nothing.
    /// </summary>
    private bool purchaseInProgress;
	
    public DispatchGameBalanceEventOnAppUnpauseSystem(Contexts contexts) : base(contexts.state)
	{
	    ServiceLocator.EventService.AddEventHandler<PurchaseBeginEvent>(OnPurchaseBegin);
        ServiceLocator.EventService.AddEventHandler<PurchaseSuccessEvent>(OnPurchaseEnd);
        ServiceLocator.EventService.AddEventHandler<PurchaseFailureEvent>(OnPurchaseEnd);
        ServiceLocator.EventService.AddEventHandler<UninitializedStoreEvent>(OnPurchaseEnd);
    }

    protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
    {
        return context.CreateCollector(StateMatcher.OnApplicationPause);
    }

    protected override bool Filter(StateEntity entity)
    {
        return entity.hasOnApplicationPause && !entity.onApplicationPause.Paused;
    }

    protected override void Execute(List<StateEntity> entities)
    {
        // The event goes out once per collected batch, so several unpause entities in one frame
        // give a single event; nothing is sent before ServiceLocator is initialized.
        if (ServiceLocator.Initialized && !purchaseInProgress)
        {
            ServiceLocator.EventService.Dispatch<GameBalanceEvent>();
        }
    }

    private void OnPurchaseBegin() { purchaseInProgress = true; }
    private void OnPurchaseEnd() { purchaseInProgress = false; }
}
