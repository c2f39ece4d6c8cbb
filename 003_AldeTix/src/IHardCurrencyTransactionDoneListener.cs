/// <summary>
/// Listener told the final status of a hard currency transaction for a state entity.
/// </summary>
public interface IHardCurrencyTransactionDoneListener {
    void OnHardCurrencyTransactionDone(StateEntity entity, TransactionComponents.TransactionStatus status);
}
