/// <summary>
/// Listener called with the state entity and booster after a successful transaction.
/// </summary>
public interface IBoosterTransactionSuccessfulListener {
	void OnBoosterTransactionSuccessful (StateEntity entity, BoosterId BoosterId);
}
