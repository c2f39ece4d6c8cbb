/// <summary>
/// Tutorial background can appear with a delay, until that the only 
/// thing displayed is the grid without highlight. We use a listener
/// interface in the game entity, that the Tutorial Background script
/// uses after it appears, to tell the entity that can display highlight.
/// </summary>

public interface ITutorialBackgroundHighlightListener {
    /// <summary>
    /// A bool flag, so the same call can also withdraw the highlight by passing false.
    /// </summary>
    void OnTutorialBackgroundHighlight(GameEntity entity, bool canShow);
}
