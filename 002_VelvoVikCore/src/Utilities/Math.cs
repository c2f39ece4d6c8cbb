/*
 * Small numeric helpers: an int comparison, lazy integer ranges and squared 2D distance.
 */
using System.Collections;
using System.Collections.Generic;

namespace VelvoVik.Core.Utilities
{
    public static class Math 
    {
        public const float COS_30_DEGREES = 0.86602540378443864676372317075294f;

        public static int CompareInts(int val1, int val2)
        {
            // The sign of the difference gives the order: negative when val1 is smaller.
            return val1 - val2;
        }

        public static IEnumerable<int> Range(int maxValue)
        {
            return Range(0, maxValue);
        }

        public static IEnumerable<int> Range(int minValue, int maxValue) 
        {
            // Lazy half-open range; Range(2, 5) yields 2, 3, 4, and nothing at all when maxValue
            // is at most minValue.
            for (int number = minValue; number < maxValue; number++) 
            {
                yield return number;
            }
        }

        public static float SquareDistance(float x1, float y1, float x2, float y2)
        {
            // Squared, avoiding a square root; (0,0) to (3,4) gives 25.
            return (x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1);
        }
    }
}
