/// <summary>
/// Reward kinds numbered 0 to 10, with Coins as the default and Unknown last.
/// </summary>
public enum RewardType {
    Coins,
    Hammer,
    Grater,
    RollingPin,
    Whisk,
    Bomb,
    Slicer,
    Rainbow,
    Life,
    UnlimitedLivesMinutes,
    Unknown
}
