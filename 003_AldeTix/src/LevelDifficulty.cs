/// <summary>
/// Difficulty tiers with None at -1, so a default-initialized value reads as Easy (0).
/// </summary>
public enum LevelDifficulty {
    None = -1,
    Easy = 0,
    Medium = 1,
    Medium2 = 2,
    Hard = 3,
    Hard2 = 4,
    SuperHard = 5,
}
