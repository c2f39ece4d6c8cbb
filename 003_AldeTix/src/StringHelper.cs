/*
 * Formats an integer with non-breaking spaces between digit groups, so 1234567 becomes "1 234
 * 567".
 */
using System.Globalization;
using UnityEngine;

public static class StringHelper
{
    public static string GetFormattedValue(int amount)
    {
        return amount.ToString("#,0", new NumberFormatInfo { NumberGroupSeparator = "\u00A0" });
    }
}
