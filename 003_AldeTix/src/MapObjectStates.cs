/// <summary>
/// NotSpecified is 0, so any unset field falls back to the component defaults described below.
/// </summary>
public enum MapObjectStates {
    /// <summary>
    /// Not specified, use component defaults for states. This is useful
    /// for objects that do not have containers exported from Houdini
    /// and need to play special animations, for example the spinning coin
    /// in the Dining Room.
    /// </summary>
    NotSpecified,
    
    /// <summary>
    /// When specified, force hide all other containers and show just the
    /// container for the state specified. Must exist in Houdini and have
    /// containers exported for states.
    /// </summary>
    Visible,
    
    /// <summary>
    /// When specified, force hide all other containers. Must exist in
    /// Houdini and have containers exported for states.
    /// </summary>
    NotVisible
}
