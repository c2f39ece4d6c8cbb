/// <summary>
/// Four directions plus None, which holds the default value 0.
/// </summary>
public enum Direction {
    None,
    Left,
    Right,
    Up,
    Down
}
