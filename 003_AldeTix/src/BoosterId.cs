/// <summary>
/// Booster identifiers: None is 0 and the four boosters take 1 to 4.
/// </summary>
public enum BoosterId {
    None,
    Hammer,
    Grater,
    Whisk,
    RollingPin
}
