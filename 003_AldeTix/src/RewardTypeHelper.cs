/*
 * Maps reward type strings from data to RewardType values.
 */
using UnityEngine;

public static class RewardTypeHelper
{
    public static RewardType GetRewardTypeFromString(string type)
    {
        // Each type matches only two spellings, with the first letter upper or lower case ("Coins"
        // or "coins"); other casings such as "COINS" fall to default.
        switch (type)
        {
            case "Coins":
            case "coins":
                return RewardType.Coins;
            case "Hammer":
            case "hammer":
                return RewardType.Hammer;
            case "Grater":
            case "grater":
                return RewardType.Grater;
            case "RollingPin":
            case "rollingPin":
                return RewardType.RollingPin;
            case "Whisk":
            case "whisk":
                return RewardType.Whisk;
            case "Bomb":
            case "bomb":
                return RewardType.Bomb;
            case "Slicer":
            case "slicer":
                return RewardType.Slicer;
            case "Rainbow":
            case "rainbow":
                return RewardType.Rainbow;
            case "Life":
            case "life":
                return RewardType.Life;
            case "UnlimitedLivesMinutes":
            case "unlimitedLivesMinutes":
                return RewardType.UnlimitedLivesMinutes;
            // Unmatched strings, including null, are logged as errors and return
            // RewardType.Unknown rather than throwing.
            default:
                Debug.LogError("String not specified for getting reward type: " + type);
                return RewardType.Unknown;
        }
    }

}
