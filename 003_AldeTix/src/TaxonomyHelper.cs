/*
 * Maps power-up and booster enums to fixed item-name strings and builds bonus event data for
 * rewards. Each name method throws ArgumentOutOfRangeException for values it does not map.
 * GetRewardEventData reuses those names and reads current inventory counts.
 */
using AldeTix;
using AldeTix.Scripts;
using UnityEngine;

public static class TaxonomyHelper
{
    public static string GetName(PowerupType type)
    {
        string powerupName = string.Empty;
        switch (type)
        {
            case PowerupType.Slicer:
                powerupName = "pgb_blaster";
                break;
            case PowerupType.Bomb:
                powerupName = "pgb_bomb";
                break;
            case PowerupType.Rainbow:
                powerupName = "pgb_rainbow";
                break;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(type), type, null);

        }

        return powerupName;
    }
    
    public static string GetName(BoosterId id)
    {
        string boosterName = string.Empty;
        switch (id)
        {
            case BoosterId.Hammer:
                boosterName = "igb_single";
                break;
            case BoosterId.Grater:
                boosterName = "igb_column";
                break;
            case BoosterId.Whisk:
                boosterName = "igb_shuffle";
                break;
            case BoosterId.RollingPin:
                boosterName = "igb_row";
                break;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(id), id, null);
        }

        return boosterName;
    }
    

    /// <summary>
    /// The source string is prefixed directly to the item name. For example, source "daily_" with
    /// RewardType.Bomb and amount 2 gives itemId "daily_pgb_bomb", itemQty 2 and the current bomb
    /// count as itemBal.
    /// </summary>
    public static GameBonusEventData GetRewardEventData(RewardType dailyRewardType, int amount, string source = "")
    {
        string itemId = string.Empty;
        string currencyCd = string.Empty;
        // -1 stays in itemBal for coins, and no case reports a balance for them.
        int itemQty = -1;
        int itemBal = -1;
        
        switch (dailyRewardType)
        {
            case RewardType.Coins:
                currencyCd = "coins";
                itemId = source + "coins";
                // For coins itemQty is always 1, and the coin count travels only in amount.
                itemQty = 1;
                break;
            case RewardType.Hammer:
                currencyCd = string.Empty;
                itemId = source + GetName(BoosterId.Hammer);
                itemQty = amount;
                // Balances are read when this method runs, so they include the reward only if the
                // caller granted it first.
                itemBal = BoosterHelpers.GetBoosterCount(BoosterId.Hammer);
                break;
            case RewardType.Bomb:
                currencyCd = string.Empty;
                itemId = source + GetName(PowerupType.Bomb);
                itemBal = PowerupHelper.GetPowerupCount(PowerupType.Bomb);
                itemQty = amount;
                break;
            case RewardType.Slicer:
                currencyCd = string.Empty;
                itemId = source + GetName(PowerupType.Slicer);
                itemBal = PowerupHelper.GetPowerupCount(PowerupType.Slicer);
                itemQty = amount;
                break;
            case RewardType.Rainbow:
                currencyCd = string.Empty;
                itemId = source + GetName(PowerupType.Rainbow);
                itemBal = PowerupHelper.GetPowerupCount(PowerupType.Rainbow);
                itemQty = amount;
                break;
            case RewardType.Life:
                currencyCd = string.Empty;
                itemId = source + "life";
                itemBal = GameData.Lives;
                itemQty = amount;
                break;
            default:
                // Unlike the name methods, this exception carries no parameter name or value.
                throw new System.ArgumentOutOfRangeException();
        }

        GameBonusEventData gameBonusEventData = new GameBonusEventData()
        {
            currencyCd = currencyCd,
            amount = amount,
            itemId = itemId,
            itemBal = itemBal,
            itemQty = itemQty
        };
        
        return gameBonusEventData;
    }
}
