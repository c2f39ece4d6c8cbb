/// <summary>
/// Listener told which SKU id a soft currency transaction was requested for.
/// </summary>
public interface ISoftCurrencyTransactionRequestListener {
	void OnSoftCurrencyTransactionRequest (StateEntity entity, string skuId);
}
