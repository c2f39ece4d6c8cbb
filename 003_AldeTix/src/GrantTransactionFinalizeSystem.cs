/*
 * Marks each validated, not yet granted transaction as granted and clears its begin flag. Setting
 * TransactionGranted triggers the finalize system, and the lives, powerup and chapter grant
 * systems skip any transaction that already carries it.
 */
using Entitas;
using System.Collections.Generic;

public class GrantTransactionFinalizeSystem : ReactiveSystem<StateEntity>
{
	public GrantTransactionFinalizeSystem(Contexts contexts) : base(contexts.state)
	{
	}

	protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
	{
		return context.CreateCollector(StateMatcher.TransactionValidated);
	}

	protected override bool Filter(StateEntity entity)
	{
		return entity.isTransaction && !entity.isTransactionGranted;
	}

	protected override void Execute(List<StateEntity> entities)
	{
		foreach (var entity in entities)
		{
			entity.isTransactionGranted = true;
			entity.isTransactionBegin = false;
		}
	}
}
