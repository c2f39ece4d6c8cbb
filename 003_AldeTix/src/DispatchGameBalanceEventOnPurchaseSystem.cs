/*
 * Dispatches a GameBalanceEvent whenever a state entity gains the HardCurrencyTransactionDone
 * component, as long as the service locator is initialized.
 */
using System.Collections.Generic;
using Entitas;
using Aldetix.Taxonomy;
using AldeTix.Core.Service.State;

public class DispatchGameBalanceEventOnPurchaseSystem : ReactiveSystem<StateEntity>
{
	private readonly StateContext stateContext;
	
	public DispatchGameBalanceEventOnPurchaseSystem(Contexts contexts) : base(contexts.state)
	{
		stateContext = contexts.state;
	}

	protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
	{
		return context.CreateCollector(StateMatcher.HardCurrencyTransactionDone);
	}

	protected override bool Filter(StateEntity entity)
	{
		return entity.hasHardCurrencyTransactionDone;
	}

	protected override void Execute(List<StateEntity> entities)
	{
        // The event goes out once per collected batch, however many transactions it holds; the
        // collected entities are left unchanged.
        if (ServiceLocator.Initialized)
        {
            ServiceLocator.EventService.Dispatch<GameBalanceEvent>();
        }
	}
}
