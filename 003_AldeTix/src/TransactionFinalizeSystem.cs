/*
 * Marks each granted, not yet complete transaction as complete. On teardown it destroys every
 * entity still flagged as a transaction, so none carry over.
 */
using Entitas;
using ModestTree;
using System.Collections.Generic;

public class TransactionFinalizeSystem : ReactiveSystem<StateEntity>, ITearDownSystem
{
	private readonly StateContext stateContext;

	public TransactionFinalizeSystem(Contexts contexts) : base(contexts.state)
	{
		stateContext = contexts.state;
	}

	public void TearDown()
	{
		var transactions = stateContext.GetEntities(StateMatcher.Transaction);
		foreach (var transaction in transactions)
		{
			transaction.Destroy();
		}
	}

	protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
	{
		return context.CreateCollector(StateMatcher.TransactionGranted);
	}

	protected override bool Filter(StateEntity entity)
	{
		// This system only sets Complete; it neither clears it nor destroys the entity outside
		// teardown.
		return entity.isTransaction && !entity.isTransactionComplete;
	}

	protected override void Execute(List<StateEntity> entities)
	{
		foreach (var entity in entities)
		{
			entity.isTransactionComplete = true;
		}
	}
}
