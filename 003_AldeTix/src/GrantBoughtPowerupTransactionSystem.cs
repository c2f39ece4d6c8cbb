/*
 * Grants a bought pre-level powerup once its transaction is validated. For each matching entity it
 * records the coin spend on a new CoinsUsed entity and sets that powerup's count to the configured
 * maximum. It then clears the request flag and adds a PowerupTransactionSuccessfull component that
 * names the powerup.
 */
using Entitas;
using System.Collections.Generic;
using static PowerupHelper;

public class GrantBoughtPowerupTransactionSystem : ReactiveSystem<StateEntity>
{
	private readonly StateContext stateContext;

	public GrantBoughtPowerupTransactionSystem(Contexts contexts) : base(contexts.state)
	{
		stateContext = contexts.state;
	}

	protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
	{
		return context.CreateCollector(StateMatcher.TransactionValidated);
	}

	protected override bool Filter(StateEntity entity)
	{
		return entity.isTransaction &&
			   !entity.isTransactionGranted &&
			   entity.hasBoughtPreLevelPowerup;
	}

	protected override void Execute(List<StateEntity> entities)
	{
		foreach (var entity in entities)
		{
            Contexts.sharedInstance.state.CreateEntity()
                .AddCoinsUsed(entity.softCurrencyPrice.Amount);

            // The count is set, not incremented, so a purchase fills the powerup to
            // maxBoosterQuantity whatever was held before.
            SetPowerupCount(entity.boughtPreLevelPowerup.PowerupType, GameData.InitConfig.maxBoosterQuantity);

            entity.isTransactionRequest = false;
            NotifyTransactionSuccessful(entity);
		}
	}

    private void NotifyTransactionSuccessful(StateEntity e)
    {
        e.AddPowerupTransactionSuccessfull(e.boughtPreLevelPowerup.PowerupType);
    }
}
