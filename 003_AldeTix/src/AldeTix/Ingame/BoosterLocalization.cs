/*
 * Maps booster ids and powerup types to fixed display strings, and holds a message string for
 * out-of-content tasks. The two GetLocalizedName overloads treat unknown input differently: the
 * booster overload throws, while the powerup overload returns an empty string.
 */
using System;

namespace AldeTix.Ingame
{
    public static class BoosterLocalization
    {
        /// <summary>
        /// Each real booster maps to a literal that can differ from its enum name; for example,
        /// Hammer gives "Spoon".
        /// </summary>
        public static string GetLocalizedName(BoosterId id)
        {
            string localizedName = string.Empty;

            switch (id)
            {
                case BoosterId.Hammer:
                    localizedName = "Spoon";
                    break;
                case BoosterId.Grater:
                    localizedName = "Spatula";
                    break;
                case BoosterId.Whisk:
                    localizedName = "Whisk";
                    break;
                case BoosterId.RollingPin:
                    localizedName = "PizzaCutter";
                    break;
                // None is grouped with default, so callers must pass one of the four real boosters
                // or catch the exception.
                case BoosterId.None:
                default:
                    throw new ArgumentOutOfRangeException("id", id, null);
            }

            return localizedName;
        }


        public static string GetLocalizedName(PowerupType type)
        {
            string localizedName = string.Empty;

            switch (type)
            {
                case PowerupType.Slicer:
                    localizedName = "BottleRocket";
                    break;
                case PowerupType.Bomb:
                    localizedName = "SodaBomb";
                    break;
                case PowerupType.Rainbow:
                    localizedName = "Cupcake";
                    break;
                // Any unlisted type gives an empty string.
                default:
                    break;
            }

            return localizedName;
        }

        /// <summary>
        /// This is a public static field, not a constant, so any code can reassign it at runtime.
        /// </summary>
        public static string outOfContentTaskMessageText = "More coming soon";
    }
}
