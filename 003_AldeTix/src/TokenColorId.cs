/// <summary>
/// Token colors 0 to 5, with None at -1 and Any at 6.
/// </summary>
public enum TokenColorId {
    None = -1,
    Purple = 0,
    Yellow = 1,
    Green = 2,
    Blue = 3,
    Red = 4,
    Orange = 5,
    Any = 6
}
