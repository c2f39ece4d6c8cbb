/*
 * Binds a powerup balancing provider and looks up config rows by powerup type to return the unlock
 * level, initial count and price. When the config data is missing or no row matches, a default row
 * with level -1, count 0 and cost 0 is used.
 */
using System.Linq;
using AldeTix.Core.Service.Config;
using AldeTix.Core.Service.State;
using UnityEngine;

namespace AldeTix.Services
{
    public class PowerupsDataConfigEntry : GameConfigEntry
    {
        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind<PowerupsDataProviderService>(new PowerupsDataProviderService());
        }
    }

    public class PowerupsDataProviderService : BaseService
    {
        private PowerupsDataBalancingData defaultData;

        public PowerupsDataProviderService()
        {
            defaultData = new PowerupsDataBalancingData()
            {
                Unlocklevelid = -1,
                Initialcount = 0,
                Purchasecost = 0
            };
        }

        /// <summary>
        /// Read from config on every access, with no caching.
        /// </summary>
        PowerupsDataBalancingData[] Data
        {
            get
            {
                return ServiceLocator.Config.Get<PowerupsDataBalancing>().data;
            }
        }

        public int PowerupAvailableLevel(PowerupType powerupType)
        {
            return GetPowerupData(powerupType).Unlocklevelid;
        }

        public int PowerupInitialCount(PowerupType powerupType)
        {
            return GetPowerupData(powerupType).Initialcount;
        }

        public int GetPowerupPrice(PowerupType powerupType)
        {
            return GetPowerupData(powerupType).Purchasecost;
        }

        private PowerupsDataBalancingData GetPowerupData(PowerupType powerupType)
        {
            PowerupsDataBalancingData powerupData = null;
            if (Data!= null)
            {
                // More than one row with the same type makes SingleOrDefault throw, so types must
                // be unique in the config.
                powerupData = Data.SingleOrDefault(powerupData1 => powerupData1.POWERUPTYPE == powerupType);
            }

            if(powerupData == null)
            {
                return defaultData;
            }

            return powerupData;
        }
    }
}
