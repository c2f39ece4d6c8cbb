/// <summary>
/// Listener called with the game entity when a booster is used.
/// </summary>
public interface IBoosterUsedListener {
	void OnBoosterUsed (GameEntity entity);
}
