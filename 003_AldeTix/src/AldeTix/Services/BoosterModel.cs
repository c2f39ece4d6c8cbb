/*
 * Registers booster data and services. `BoosterModel` fills a map from `PowerupType` to
 * `BoosterVO`, with quantities read from `PowerupHelper` at construction time. The config entries
 * bind that model and the booster services into the registries. `BoostersDataProviderService`
 * looks up a balancing row per `BoosterId` in the config and falls back to a default row when none
 * matches or no data is loaded.
 */
using System.Collections.Generic;
using AldeTix.Core.Service;
using AldeTix.Core.Service.State;
using AldeTix.Data;

namespace AldeTix.Services
{
	public class BoosterModel : BaseModel
	{

		public BoosterModel()
		{
			// Quantities are snapshots copied when the model is built; this class never refreshes
			// them.
			BoosterMap = new Dictionary<PowerupType, BoosterVO>();
			BoosterMap.Add(PowerupType.Bomb, new BoosterVO() { Name = "2 M Bombs", Quantity = PowerupHelper.GetPowerupCount(PowerupType.Bomb), Active = false});
			BoosterMap.Add(PowerupType.Rainbow, new BoosterVO() { Name = "1 Rainbow", Quantity = PowerupHelper.GetPowerupCount(PowerupType.Rainbow), Active = false});
            BoosterMap.Add(PowerupType.Slicer, new BoosterVO() { Name = "1 L Bomb + Rainbow", Quantity = PowerupHelper.GetPowerupCount(PowerupType.Slicer), Active = false});
		}

		public Dictionary<PowerupType, BoosterVO> BoosterMap { get; private set; }

		public string GetBoosterPath(int index)
		{
			// For example, index 2 gives "booster2".
			return "booster" + index;
		}
	}

	public class BoostersConfigEntry : GameConfigEntry
	{
		public override void SetupModelBindings()
		{
			ModelRegistry.Bind(new BoosterModel());
		}

		public override void SetupServicesBindings()
		{
			ServiceRegistry.Bind(new BoosterService());
		}
	}

	public class BoostersDataConfigEntry : GameConfigEntry
	{
		public override void SetupServicesBindings()
		{
			ServiceRegistry.Bind(new BoostersDataProviderService());
		}
	}

	public class BoostersDataProviderService: BaseService
	{
		private const int INVALID_LEVEL = -1;
		/// <summary>
		/// The config is fetched again on each access, so `GetBoosterData` reads it twice per
		/// lookup.
		/// </summary>
		private BoostersDataBalancingData[] Data => ServiceLocator.Config.Get<AldeTix.Core.Service.Config.BoostersDataBalancing>().data;

		private BoostersDataBalancingData defaultData;

		public BoostersDataProviderService()
		{
			defaultData = new BoostersDataBalancingData()
			{
				Unlocklevelid = INVALID_LEVEL,
				Initialcount = -1,
				Purchasecost = 0
			};
		}

		public int GetBoosterUnlockLevel(BoosterId boosterId)
		{
			return GetBoosterData(boosterId).Unlocklevelid;
		}

		public int GetBoosterInitialCount(BoosterId boosterId)
		{
			return GetBoosterData(boosterId).Initialcount;
		}

		public int GetBoosterPrice(BoosterId boosterId)
		{
			return GetBoosterData(boosterId).Purchasecost;
		}

		private BoostersDataBalancingData GetBoosterData(BoosterId boosterId)
		{

			BoostersDataBalancingData data = null;
			if (Data != null)
			{
				// Returns null when no row matches. It throws `InvalidOperationException` if two
				// rows share the same `BOOSTERID`.
				data = System.Linq.Enumerable.SingleOrDefault(Data,
					 boosterData => boosterData.BOOSTERID == boosterId);
			}

			// Unknown boosters get unlock level -1 and initial count -1. In
			// `AwardInitialPowerupsAndBoostersService` they therefore qualify only if `MaxLevel`
			// equals -1.
			return data ?? defaultData;
		}
	}
}
