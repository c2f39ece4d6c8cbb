/*
 * Defines which TokenColorId values count as colours. IsColor searches the six-entry Colors array,
 * and the two index properties return that array's bounds.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class TokenColorIdHelper
{
    public static bool IsColor(TokenColorId colorId)
    {
        return Colors.Contains(colorId);
    }

    public static TokenColorId[] Colors =
    {
        TokenColorId.Purple,
        TokenColorId.Yellow,
        TokenColorId.Green,
        TokenColorId.Blue,
        TokenColorId.Red,
        TokenColorId.Orange,
    };

    public static int FirstColorIndex
    {
        get
        {
            return 0;
        }
    }

    public static int LastColorIndex
    {
        get
        {
            // Fixed at 5, the last index of Colors, so it does not follow changes to the array.
            return 5;
        }
    }
}
