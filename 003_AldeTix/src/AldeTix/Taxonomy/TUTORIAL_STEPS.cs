/*
 * Numbered tutorial steps: core game steps use 1 to 13, and club steps start at 1001, keeping the
 * two ranges apart.
 */
namespace AldeTix.Taxonomy {
  public enum TUTORIAL_STEPS { 
    FIRST_TASK = 1, 
    TASK_LIST_TAPPED = 2, 
    FIRST_TASK_ENERGY_SPENT = 3, 
    SECOND_TASK_LIST_TAP = 4,
    BLASTER_TAPPED = 5,
    BOMB_TAPPED = 6,
    RAINBOW_TAPPED = 7,
    COMBO_TAPPED = 8,
    FIRST_PREGAME_BOOSTER_DIALOG = 9,
    SINGLE_BOOSTER_USED = 10,
    ROW_BOOSTER_USED = 11,
    COLUMN_BOOSTER_USED = 12,
    SHUFFLE_BOOSTER_USED = 13,
    
    /// <summary>
    /// A new club step takes the next number after 1005, so it stays in the club range.
    /// </summary>
    CLUB_INTRO = 1001,
    CLUB_FIRST_EXPLORE = 1002,
    CLUB_FIRST_JOIN = 1003,
    CLUB_FIRST_TASK_PARTICIPATION = 1004,
    CLUB_FIRST_STORE_PURCHASE = 1005
  }
}
