/*
 * String keys for what a task requires: blocks overall and per colour, obstacle items, powerups
 * overall and by kind, levels won, and coins.
 */
namespace AldeTix.Services {
    public static class TaskRequirements {
        /// <summary>
        /// Blocks is the colour-independent key; each of the six colour keys is the colour name
        /// followed by "_blocks".
        /// </summary>
        public const string Blocks = "blocks";
        
        public const string PurpleBlocks = "purple_blocks";
        public const string YellowBlocks = "yellow_blocks";
        public const string GreenBlocks = "green_blocks";
        public const string BlueBlocks = "blue_blocks";
        public const string RedBlocks = "red_blocks";
        public const string OrangeBlocks = "orange_blocks";
        public const string Mugs = "mugs";
        public const string Boxes = "boxes";
        public const string SmallDroppers = "small_droppers";
        public const string LargeDroppers = "large_droppers";
        public const string Grapes = "grapes";
        public const string Bubbles = "bubbles";
        public const string Strawberries = "strawberries";
        
        public const string Powerups = "powerups";
        public const string LinePowerups = "line_powerups";
        public const string BombPowerups = "bomb_powerups";
        public const string RainbowPowerups = "rainbow_powerups";
        public const string ComboPowerups = "combo_powerups";

        /// <summary>
        /// LevelsWon maps to the key "levels", not to "levels_won", so compare against the constant
        /// rather than its name.
        /// </summary>
        public const string LevelsWon = "levels";

        public const string Coins = "coins";
    }
}
