/// <summary>
/// Collected is 0, so a default-initialized value reads as Collected, not NotCollected.
/// </summary>
public enum EOCRewardCollectionStatus {
    Collected = 0,
    NotCollected = 1
}
