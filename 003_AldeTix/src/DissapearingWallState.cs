/// <summary>
/// Saved state of a disappearing wall (stored as an int under the wall's GameData key; 0, the
/// unset key, is a visible wall).
/// </summary>
public enum DissapearingWallState
{
    Invisible = 1
}
