/// <summary>
/// Saved state of a disappearing wall (stored as an int under the wall's GameData key).
/// </summary>
public enum DissapearingWallState
{
    Visible,
    Invisible
}
