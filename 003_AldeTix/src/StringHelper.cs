using UnityEngine;

public static class StringHelper
{
    /// <summary>
    /// Groups by thousands with non-breaking spaces so lines never wrap inside a number.
    /// </summary>
    public static string GetFormattedValue(int amount)
    {
        return $"{amount:###\u00A0###\u00A0###}";
    }
}
