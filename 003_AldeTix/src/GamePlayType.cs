/// <summary>
/// Two play modes: LevelBased is the default 0 and EOC is 1.
/// </summary>
public enum GamePlayType {
    LevelBased,
    EOC
}
