/// <summary>
/// Listener told which SKU id a hard currency transaction was requested for.
/// </summary>
public interface IHardCurrencyTransactionRequestListener {
    void OnHardCurrencyTransactionRequest(StateEntity entity, string skuId);
}
