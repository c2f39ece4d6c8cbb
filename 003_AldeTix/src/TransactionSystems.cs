/// <summary>
/// Purchases, in the order a transaction moves: a store request starts, the price is validated,
/// each grant system hands out what was bought, and the transaction is then marked granted and
/// complete. GrantSoftCurrencyPurchasedTransactionSystem needs the granted mark, so it runs after
/// GrantTransactionFinalizeSystem.
/// </summary>
public sealed class TransactionSystems : Feature
{
    public TransactionSystems(Contexts contexts) : base("Transaction Systems")
    {
        Add(new CoinsTransactionBeginSystem(contexts));
        Add(new GrantBoughtCoinsTransactionSystem(contexts));
        Add(new TransactionBeginValidationSystem(contexts));
        Add(new TransactionNotValidatedSystem(contexts));

        Add(new GrantBoughtBoosterTransactionSystem(contexts));
        Add(new GrantBoughtPowerupTransactionSystem(contexts));
        Add(new GrantBoughtLivesTransactionSystem(contexts));
        Add(new GrantChapterRewardTransactionSystem(contexts));

        Add(new GrantTransactionFinalizeSystem(contexts));
        Add(new GrantSoftCurrencyPurchasedTransactionSystem(contexts));
        Add(new TransactionFinalizeSystem(contexts));
        Add(new CoinsUsedSystem(contexts));
    }
}
