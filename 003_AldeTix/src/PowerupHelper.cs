/*
 * Static powerup helpers: the unlock level comes from the powerup data provider, or -1 when none
 * is registered. Counts are stored in user state under the enum name, and icons exist only for the
 * three pre-level powerups.
 */
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using UnityEngine;

public static class PowerupHelper 
{
    public static PowerupType[] PreLevelPowerups = new PowerupType[]{PowerupType.Bomb, PowerupType.Rainbow, PowerupType.Slicer};
    public static PowerupType[] CombinablePowerups = new PowerupType[]{PowerupType.DoubleSlicer, PowerupType.DoubleBomb, PowerupType.SlicerBomb, PowerupType.SlicerRainbow, PowerupType.BombRainbow, PowerupType.DoubleRainbow};

    public static int GetPowerupUnlockLevel(PowerupType powerupType)
    {
        var powerupProvider = ServiceRegistry.Get<AldeTix.Services.PowerupsDataProviderService>();
        if(powerupProvider == null)
        {
            return -1;
        }

        return powerupProvider.PowerupAvailableLevel(powerupType);
    }

    public static int GetPowerupCount(PowerupType powerupType)
    {
        // The key is the enum name, for example "Bomb".
        return ServiceLocator.UserState.GetBoosterCount(powerupType.ToString());
    }

    public static void SetPowerupCount(PowerupType powerupType, int count)
    {
        ServiceLocator.UserState.SetBoosterCount(powerupType.ToString(), count);
    }

    public static Sprite GetIcon(PowerupType powerupType)
    {
        Sprite icon = null;

        // Any other type, such as the combinable ones, returns null.
        switch (powerupType)
        {
            case PowerupType.Bomb:
                icon = SettingsService.SpriteAssets.AssetsSo.Bomb;
                break;

            case PowerupType.Rainbow:
                icon = SettingsService.SpriteAssets.AssetsSo.Rainbow;
                break;

            case PowerupType.Slicer:
                icon = SettingsService.SpriteAssets.AssetsSo.Slicer;
                break;
        }

        return icon;
    }
}
