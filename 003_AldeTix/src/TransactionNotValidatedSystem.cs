/*
 * Reacts to failed validation. A coin-priced transaction with a positive amount shows the coin
 * dialog through CoinsDialogHelper, while clan-currency failures and other currency types get no
 * response here.
 */
using Entitas;
using System.Collections.Generic;
using AldeTix.Scripts;

public class TransactionNotValidatedSystem : ReactiveSystem<StateEntity>
{
	public TransactionNotValidatedSystem(Contexts contexts) : base(contexts.state)
	{
	}

	protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
	{
		return context.CreateCollector(StateMatcher.TransactionNotValidated);
	}

	protected override bool Filter(StateEntity entity)
	{
		return true;
	}

	protected override void Execute(List<StateEntity> entities)
	{
        foreach (var entity in entities)
        {
            // The switch reads softCurrencyPrice before the has-check in the COINS case, so every
            // entity reaching here must carry a soft currency price.
            switch (entity.softCurrencyPrice.CurrencyType)
            {
                case nameof(GameData.CurrencyTypes.COINS):
                    if (entity.hasSoftCurrencyPrice && entity.softCurrencyPrice.Amount > 0)
                        CoinsDialogHelper.ShowDialogIfPossible(null, true, null);
                    break;
                case nameof(GameData.CurrencyTypes.CLAN_CURRENCY):
                    break;
            }
        }
	}
}
