/*
 * Grants the starting stock of each booster and powerup when the player's max level equals that
 * item's configured unlock level. The constructor subscribes one handler to each of two persistent
 * events. Each handler walks every enum value and checks `CanUnlock`. For a qualifying item it
 * marks the item received so it is granted once, sets its count to the configured initial count
 * and sends a `GameBonusEvent` for analytics.
 */
using AldeTix.Core.Service.State;
using AldeTix.Scripts.UnityCore.Event;
using AldeTix.Services;
using Aldetix.Taxonomy;

public class AwardInitialPowerupsAndBoostersService : BaseService
{
    public AwardInitialPowerupsAndBoostersService()
    {
        ServiceLocator.EventService.Persistent.AddEventHandler<AwardInitialBoosters>(OnCheckBoosters);
        ServiceLocator.EventService.Persistent.AddEventHandler<AwardInitialPowerups>(OnCheckPowerups);
    }

    private void OnCheckBoosters()
    {
        var boostersConfig = ServiceRegistry.Get<BoostersDataProviderService>();
        foreach (BoosterId boosterId in System.Enum.GetValues(typeof(BoosterId)))
        {
            if (CanUnlock(boosterId.ToString(), boostersConfig.GetBoosterUnlockLevel(boosterId)))
            {
                // Marking comes before the grant, so a later firing of the event skips this
                // booster.
                ServiceLocator.UserState.Currencies.Boosters.MarkReceived(boosterId.ToString());
                var count = boostersConfig.GetBoosterInitialCount(boosterId);
                // Sets rather than adds, so any count already held is replaced by the initial
                // count.
                BoosterHelpers.SetBoosterCount(boosterId,  count);
                // The booster analytic is deferred one frame, and its balance is read at that
                // time. The powerup analytic below is sent immediately.
                ServiceLocator.Get<VelvoVik.Core.Service.IAsyncService>().OnNextFrame(() =>
                {
                    SendGameBonusAnalytic(TaxonomyHelper.GetName(boosterId), count, BoosterHelpers.GetBoosterCount(boosterId));
                });
            }
        }
    }

    private void OnCheckPowerups()
    {
        var powerupsConfig = ServiceRegistry.Get<PowerupsDataProviderService>();
        foreach (PowerupType powerupType in System.Enum.GetValues(typeof(PowerupType)))
        {
            if (CanUnlock(powerupType.ToString(), powerupsConfig.PowerupAvailableLevel(powerupType)))
            {
                // Powerups and boosters share one received registry keyed by enum name, so equal
                // names would share one flag.
                ServiceLocator.UserState.Currencies.Boosters.MarkReceived(powerupType.ToString());
                var count = powerupsConfig.PowerupInitialCount(powerupType);
                PowerupHelper.SetPowerupCount(powerupType, count);
                SendGameBonusAnalytic(TaxonomyHelper.GetName(powerupType), count, PowerupHelper.GetPowerupCount(powerupType));
            }
        }
    }

    private bool CanUnlock(string name, int level)
    {
        // The match must be exact. For example, unlock level 5 with `MaxLevel` 6 gives false, so
        // the grant happens only if the event fires while `MaxLevel` is exactly 5.
        return (ServiceLocator.UserState.MaxLevel == level) &&
        !ServiceLocator.UserState.Currencies.Boosters.HasReceivedInitial(name);
    }

    void SendGameBonusAnalytic(string itemID,  int count, int balance)
    {
        ServiceLocator.EventService.Dispatch<GameBonusEvent>(e =>
        {
            // For example, a taxonomy name "bomb" becomes "ftue_bomb".
            e.ItemID = "ftue_" + itemID;
            e.ItemQuantity = count;
            e.ItemBalance = balance;
        });
    }
}
