/// <summary>
/// Chapter reward kinds: Coins at 0, then three booster slots at 1 to 3.
/// </summary>
public enum ChapterReward {
    Coins,
    Booster1,
    Booster2,
    Booster3
}
