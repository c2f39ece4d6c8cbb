/*
 * Builds animation state names for a wildcard token from letter codes for its colour and picks the
 * next colour it turns into.
 */
using System.Collections.Generic;

namespace AldeTix.Scripts
{
    public static class WildcardAnimationHelper
    {
        private const string WILDCARD_IDLE_ANIMATION = "Idle _{0}",
                             WILDCARD_TRANSITION_ANIMATION = "Transition {0}-{1}";

        /// <summary>
        /// A colour missing from this table makes both name methods throw KeyNotFoundException. For
        /// example, Blue gives "Idle _B", and Blue to Red gives "Transition B-R".
        /// </summary>
        private static Dictionary<TokenColorId, string> colors = new Dictionary<TokenColorId, string>()
        {
            { TokenColorId.Blue, "B" },
            { TokenColorId.Green, "G" },
            {TokenColorId.Orange, "O" },
            {TokenColorId.Purple, "P"  },
            {TokenColorId.Yellow, "Y" },
            {TokenColorId.Red, "R" },
        };

        public static string GetIdleAnimationName(TokenColorId colorId)
        {
            return string.Format(WILDCARD_IDLE_ANIMATION, colors[colorId]);
        }

        public static string GetTransitionAnimationName(TokenColorId oldColorId, TokenColorId newColorId)
        {
            return string.Format(WILDCARD_TRANSITION_ANIMATION, colors[oldColorId], colors[newColorId]);
        }

        public static TokenColorId GetColorToTransition(TokenColorId currentColorId)
        {
            // Copies the allowed colour weights, so removing the current colour leaves the shared
            // game list untouched. The random pick then never returns the current colour.
            var weights = new List<ColorWeight>(Contexts.sharedInstance.game.allowedColors.AllowedColors);
            weights.RemoveAll(colorWeight => colorWeight.ColorId == currentColorId);
            var tokenColorId = weights.ToArray().GetRandomTokenColorFromAllowedColors();
            return tokenColorId;
        }
    }
}
