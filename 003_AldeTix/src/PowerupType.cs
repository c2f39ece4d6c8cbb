/// <summary>
/// Powerup ids with explicit, non-sequential values and None at 0. Any stored or serialized powerup
/// is these exact numbers, so they must not change.
/// </summary>
public enum PowerupType {
    None = 0,
    Slicer = 198829,
    Bomb = 221212,
    Rainbow = 322975,
    DoubleSlicer = 985734,
    DoubleSwitchy = 997997,
    DoubleBomb = 124594,
    DoubleRainbow = 746281,
    SlicerBomb = 863521,
    SwitchySlicer = 13371337,
    SwitchyBomb = 123456,
    SlicerRainbow = 762712,
    SwitchyRainbow = 654321,
    BombRainbow = 120937
}
