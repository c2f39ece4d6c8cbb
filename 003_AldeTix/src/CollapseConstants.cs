/// <summary>
/// Compile-time thresholds, start values and numeric ids for the board logic. CollapseMatchLogic
/// reads TOKENS_COUNT_FOR_LINE_KILLER as the smallest collapse size that counts as creating a
/// powerup.
/// </summary>
public class CollapseConstants
{
    public const int MAX_NUMBER_OF_GOALS = 3;
    public const int AMOUNT_OF_TOKENS_FOR_COMBINED_POWERUP = 2;
    public const int TOKENS_COUNT_FOR_LINE_KILLER = 5;
    public const int TOKENS_COUNT_FOR_AREA_KILLER = 7;
    public const int TOKENS_COUNT_FOR_RAINBOW = 9;
    public const int NUMBER_OF_TOKENS_IN_BIG_TOKEN = 4;
    public const int GAS_STOVE_START_LIVES = 2;
    public const int PAINTABLE_BREAKER_START_LIVES = 2;
    public const float FALLING_DELAY_EXTENTION = 0.1F;

    public const int HAMMER_BOOSTER_ID = 1;
    public const int GRATER_BOOSTER_ID = 2;
    public const int DICE_BOOSTER_ID = 3;
    public const int ROLLING_PIN_BOOSTER_ID = 4;
}
