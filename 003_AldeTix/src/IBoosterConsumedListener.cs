/// <summary>
/// Listener called with the game entity and the booster that was consumed.
/// </summary>
public interface IBoosterConsumedListener {
	void OnBoosterConsumed (GameEntity entity, BoosterId BoosterId);
}
