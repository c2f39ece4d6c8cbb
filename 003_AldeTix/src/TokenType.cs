/// <summary>
/// Token kinds with explicit, gapped values. Standard and Ingredient follow None implicitly as 1
/// and 2, and stored numbers must keep matching these values.
/// </summary>
public enum TokenType {
    None = 0,
    Standard,
    Ingredient,
    Empty = 7,
    Mug = 9,
    BigIngredient = 10,
    GasStove = 12,
    BerryBasket = 13,
    SpreadingJelly = 14,
    Pinata = 15,
    Box = 16,
    PaintableBreaker = 17,
    CanToss = 18,
    BigPinata = 19,
    ColoredBottles = 20,
    Platter = 21,
    Armored = 22,
    GiftBox = 23,
    SwitchyRocketHorizontal = 24,
    SwitchyRocketVertical = 26,
    Candle = 27,
    SlicerHorizontal = 28,
    SlicerVertical = 29,
    Bomb = 30,
    Rainbow = 31,
    Key = 32,
    MarmaladeJar = 33,
    Wildcard = 34,
    CrossSection = 35
}
