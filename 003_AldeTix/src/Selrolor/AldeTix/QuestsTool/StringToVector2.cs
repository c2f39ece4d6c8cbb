/*
 * Parses text of the form x,y into a Vector2 using invariant-culture floats, so the decimal
 * separator is always a dot. It returns false with Vector2.zero when there is no comma, the split
 * does not give exactly two parts, or either part fails to parse.
 */
using System.Globalization;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool
{
    public static class StringToVector2
    {
        private const char COMMA = ',';

        public static bool Try(string str, out Vector2 vector)
        {
            if (str.Contains(COMMA.ToString()))
            {
                string[] xyStrings = str.Split(COMMA);
                if (xyStrings.Length == 2)
                {
                    // Whitespace and a sign are allowed around each number: "1.5, -2" gives (1.5,
                    // -2), while "1,5" is read as two numbers, (1, 5).
                    NumberStyles style = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
                    float x;
                    bool parsedX = float.TryParse(xyStrings[0],style, NumberFormatInfo.InvariantInfo, out x);
                    float y;
                    bool parsedY = float.TryParse(xyStrings[1],style, NumberFormatInfo.InvariantInfo, out y);
                    if (parsedX && parsedY)
                    {
                        // Setting both fields fully assigns the out Vector2, whose only fields are
                        // x and y.
                        vector.x = x;
                        vector.y = y;
                        return true;
                    }
                    else
                    {
                        vector = Vector2.zero;
                        return false;
                    }
                }
            }
            vector = Vector2.zero;
            return false;
        }
	}
}
