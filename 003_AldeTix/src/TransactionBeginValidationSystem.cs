/*
 * Decides whether a transaction that has begun may proceed. A soft-currency price is checked
 * against the player's coins or clan currency, while a hard-currency price or a chapter reward is
 * always accepted. Each entity then gets either the Validated or the NotValidated flag, and its
 * Begin flag is cleared.
 */
using Entitas;
using System.Collections.Generic;

public class TransactionBeginValidationSystem : ReactiveSystem<StateEntity>
{
	public TransactionBeginValidationSystem(Contexts contexts) : base(contexts.state)
	{
	}

	protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
	{
		return context.CreateCollector(StateMatcher.TransactionBegin);
	}

	protected override bool Filter(StateEntity entity)
	{
		return entity.isTransaction &&
			   !entity.isTransactionComplete &&
			   !entity.isTransactionGranted;
	}

	/// <summary>
	/// An unknown currency type returns false; for example, a price of 50 in COINS fails with 40
	/// coins and passes with 50.
	/// </summary>
	bool ValidateSoftCurrency(int price, string currencyType)
	{
		if (currencyType == GameData.CurrencyTypes.COINS.ToString())
			return GameData.Coins >= price;
		if (currencyType == GameData.CurrencyTypes.CLAN_CURRENCY.ToString())
			return GameData.ClanCurrency >= price;

        return false;
	}

	protected override void Execute(List<StateEntity> entities)
	{
        foreach (var entity in entities)
        {
            bool isPriceValid = true;

            if (entity.hasSoftCurrencyPrice)
            {
                isPriceValid = isPriceValid && ValidateSoftCurrency(entity.softCurrencyPrice.Amount, entity.softCurrencyPrice.CurrencyType);
            }
            // Later checks overwrite the result, so a hard-currency price or chapter reward makes
            // the transaction valid even when the soft-currency check failed.
            if (entity.hasHardCurrencyPrice)
            {
                isPriceValid = true;
            }
            if (entity.hasBoughtChapterReward)
            {
                isPriceValid = true;
            }

            if (isPriceValid)
            {
                entity.isTransactionValidated = true;
            }
            else
            {
                entity.isTransactionNotValidated = true;
            }

            entity.isTransactionBegin = false;
        }
    }
}
