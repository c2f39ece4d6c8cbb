/// <summary>
/// Listener told whether the tutorial should block the view for a game entity.
/// </summary>
public interface ITutorialBlockViewListener {
    void OnTutorialBlockView(GameEntity entity, bool shouldBlock);
}
