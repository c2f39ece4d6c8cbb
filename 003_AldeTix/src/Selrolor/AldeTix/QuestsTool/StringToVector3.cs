/*
 * Parses text of the form x,y,z into a Vector3 using invariant-culture floats, so the decimal
 * separator is always a dot whatever the device culture. It returns false with Vector3.zero when
 * there is no comma, the split does not give exactly three parts, or any part fails to parse.
 */
using System.Globalization;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool
{
    public static class StringToVector3
    {
        private const char COMMA = ',';

        public static bool Try(string str, out Vector3 vector)
        {
            if (str.Contains(COMMA.ToString()))
            {
                string[] xyzStrings = str.Split(COMMA);
                // Exactly three parts are needed: "2,3" and "1,2,3,4" both return false with
                // Vector3.zero.
                if (xyzStrings.Length == 3)
                {
                    // Each part may have surrounding whitespace and a sign, so "0, 90, -45.5"
                    // parses to (0, 90, -45.5).
                    NumberStyles style = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
                    float x;
                    bool parsedX = float.TryParse(xyzStrings[0], style, NumberFormatInfo.InvariantInfo, out x);
                    float y;
					bool parsedY = float.TryParse(xyzStrings[1], style, NumberFormatInfo.InvariantInfo, out y);
                    float z;
                    bool parsedZ = float.TryParse(xyzStrings[2], style, NumberFormatInfo.InvariantInfo, out z);
                    if (parsedX && parsedY && parsedZ)
                    {
                        // Setting all three fields fully assigns the out Vector3, whose only
                        // fields are x, y and z.
                        vector.x = x;
                        vector.y = y;
                        vector.z = z;
                        return true;
                    }
                    else
                    {
                        vector = Vector3.zero;
                        return false;
                    }
                }
            }
            vector = Vector3.zero;
            return false;
        }
	}
}
