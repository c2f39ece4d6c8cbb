/*
 * Grants bought lives once a transaction is validated. It records the coin spend on a new
 * CoinsUsed entity, adds the lives to GameData.Lives and flags the lives purchase as successful.
 */
using Entitas;
using System.Collections.Generic;

public class GrantBoughtLivesTransactionSystem : ReactiveSystem<StateEntity>
{
	public GrantBoughtLivesTransactionSystem(Contexts contexts) : base(contexts.state)
	{
	}

	protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
	{
		return context.CreateCollector(StateMatcher.TransactionValidated);
	}

	protected override bool Filter(StateEntity entity)
	{
		return entity.isTransaction &&
			   !entity.isTransactionGranted &&
			   entity.hasBoughtLives;
	}

	protected override void Execute(List<StateEntity> entities)
	{
		foreach (var entity in entities)
		{
            // softCurrencyPrice is read without a has-check, so a BoughtLives transaction must
            // carry a soft currency price.
            Contexts.sharedInstance.state.CreateEntity()
                .AddCoinsUsed(entity.softCurrencyPrice.Amount);
            GameData.Lives += entity.boughtLives.Amount;
			entity.isLivesTransactionSuccessfull = true;
		}
	}
}
