/// <summary>
/// Listener told whether the in-game tutorial is active for a game entity.
/// </summary>
public interface IInGameTutorialActiveListener {
	void OnInGameTutorialActive (GameEntity entity, bool IsActive);
}
