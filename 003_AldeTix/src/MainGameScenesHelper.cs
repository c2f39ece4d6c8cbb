/*
 * Converts between MainGameScenes values and scene names from SRScenes, in both directions.
 */
using UnityEngine;

public static class MainGameScenesHelper
{
    public static MainGameScenes ConvertStringToEnum(string s)
    {
        // The comparison is ordinal and case-sensitive; a name matching none of the three scenes
        // is logged as an error and throws.
        if (s.Equals(SRScenes.Init.name))
        {
            return MainGameScenes.Init;
        }

        if (s.Equals(SRScenes.Ingame.name))
        {
            return MainGameScenes.Ingame;
        }

        if (s.Equals(SRScenes.MapScene.name))
        {
            return MainGameScenes.Map;
        }

        Debug.LogError("Provided string does not match any enum: " + s);
        throw new System.ArgumentOutOfRangeException();
    }

    public static string ConvertEnumToString(MainGameScenes value)
    {
        switch (value)
        {
            case MainGameScenes.Init:
                return SRScenes.Init.name;
            case MainGameScenes.Map:
                return SRScenes.MapScene.name;
            case MainGameScenes.Ingame:
                return SRScenes.Ingame.name;
            default:
                // Any other value, including an undefined cast integer, throws with the value
                // attached.
                throw new System.ArgumentOutOfRangeException("value", value, null);
        }
    }
}
