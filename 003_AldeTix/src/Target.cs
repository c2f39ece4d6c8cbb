/// <summary>
/// Goal target kinds with explicit, gapped values (3 to 6 are unused). The numbers differ from
/// TokenType, so a direct cast picks the wrong member: MUG is 8 here, while 8 is unassigned in
/// TokenType, where Mug is 9.
/// </summary>
public enum Target {
    NONE = 0,
    STANDARD = 1,
    INGREDIENT = 2,
    BOXES = 7,
    MUG = 8,
    BUBBLE = 9,
    BIG_INGREDIENT = 10,
    GAS_STOVE = 11,
    BERRY_BASKET = 12,
    SPREADING_JELLY = 13,
    PINATA = 14,
    PAINTABLE_BREAKER = 15,
    CAN_TOSS = 16,
    BIG_PINATA = 17,
    PLATTER = 18,
    COLOR_BOTTLES = 19,
    ARMORED = 20,
    GIFT_BOX = 21,
    BIG_GIFT_BOX = 22,
    CANDLE = 23,
    FENCE = 24,
    KEY = 25,
    MARMALADE_JAR = 26
}
