/// <summary>
/// Two grid orientations, with Horizontal as the default 0.
/// </summary>
public enum OnGridOriantation {
    Horizontal,
    Vertical
}
