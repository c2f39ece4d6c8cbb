/// <summary>
/// Scene identifiers with explicit values 0 to 2, starting from Init.
/// </summary>
public enum MainGameScenes {
    Init = 0,
    Map = 1,
    Ingame = 2
}
