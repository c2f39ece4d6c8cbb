/// <summary>
/// Holds tutorial text keys, user data keys and level thresholds. The in-game dialog keys all use a
/// "tut_" prefix and are grouped into older and newer sets. Only the older set ends its names with
/// _KEY. Some values differ from their constant names: INGAME_BERRY_BASKET_KEY holds
/// "tut_olives_jar". Search by value when tracing a key. Two integer thresholds, 10 and 7, mark the
/// levels for the first-play tutorial end and the outgame powerup tutorial.
/// OUTGAME_TUTORIAL_POWERUP_USERDATA_KEY and CLAN_INTRO_SEEN name stored flags and are not dialog
/// texts.
/// </summary>
public static class TutorialConstants {
    /// <summary>
    /// This must coincide with `TutorialEnd1_ImprovedFTUE.inkable` level it.
    /// </summary>
    public const int FTUE_LEVEL_COMPLETE = 10;

    // Ingame tutorial dialogs
    public const string INGAME_GRATER_TEXT_KEY = "tut_grater";
    public const string INGAME_HAMMER_TEXT_KEY = "tut_hammer";
    public const string INGAME_ROLLINGPIN_TEXT_KEY = "tut_rollingpin";
    public const string INGAME_WHISK_TEXT_KEY = "tut_whisk";
    public const string INGAME_KILLER_FIRST_KEY = "tut_bomb_1";
    public const string INGAME_KILLER_SECOND_KEY = "tut_bomb_2";
    public const string INGAME_BERRY_BASKET_KEY = "tut_olives_jar";
    public const string INGAME_BUBBLE_KEY = "tut_bubble";
    public const string INGAME_COCONUT_KEY = "tut_coconut";
    public const string INGAME_COLLECT_FIRST_KEY = "tut_collect_1";
    public const string INGAME_COLLECT_SECOND_KEY = "tut_collect_2";
    public const string INGAME_COLORED_CRATE_KEY = "tut_colored_crate";
    public const string INGAME_COLORED_PLATE_KEY = "tut_colored_plate";
    public const string INGAME_CRATE_KEY = "tut_crate";
    public const string INGAME_GAS_STOVE_KEY = "tut_gas_stove";
    public const string INGAME_JELLY_KEY = "tut_jelly";
    public const string INGAME_SLICER_FIRST_KEY = "tut_slicer_1";
    public const string INGAME_SLICER_SECOND_KEY = "tut_slicer_2";
    public const string INGAME_SLICER_RAINBOW_KEY = "tut_slicer_rainbow";
    public const string INGAME_PLATE_KEY = "tut_plate";
    public const string INGAME_OIL_JAR_KEY = "tut_oil_jar";
    public const string INGAME_RAINBOW_FIRST_KEY = "tut_rainbow_1";
    public const string INGAME_RAINBOW_SECOND_KEY = "tut_rainbow_2";

    // Outgame tutorial dialogs
    public const string OUTGAME_TUTORIAL_POWERUP_KEY = "tut_powerup";
    public const string OUTGAME_TUTORIAL_POWERUP_USERDATA_KEY = "OutgameTutorialPowerup";
    public const string CLAN_INTRO_SEEN = "clanIntroSeen";

    // Outgame tutorial dialog appearance
    public const int OUTGAME_TUTORIAL_POWERUPS_LEVEL = 7;

    // New Ingame Tutorial Dialogs
    public const string INGAME_CAGE_KEY = "tut_cage";
    public const string INGAME_FLOWER_FIRST_KEY = "tut_flower_1";
    public const string INGAME_FLOWER_SECOND_KEY = "tut_flower_2";
    public const string INGAME_MUFFIN_TOSS = "tut_muffinToss";
    public const string INGAME_BIG_CAKE = "tut_bigCake";
    public const string INGAME_CLOCHE = "tut_cloche";
}
