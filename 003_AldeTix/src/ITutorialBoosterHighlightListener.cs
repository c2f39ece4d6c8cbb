/// <summary>
/// Listener told which booster to highlight or unhighlight during the tutorial.
/// </summary>
public interface ITutorialBoosterHighlightListener {
    void OnTutorialBoosterHighlight(GameEntity entity, BoosterId BoosterId, bool isHighlight);
}
