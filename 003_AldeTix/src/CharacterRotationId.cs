/// <summary>
/// Eight facing directions, four straight and four diagonal, numbered 0 to 7.
/// </summary>
public enum CharacterRotationId {
    LookUp,
    LookDown,
    LookLeft,
    LookRight,
    LookUpRight,
    LookUpLeft,
    LookDownRight,
    LookDownLeft
}
