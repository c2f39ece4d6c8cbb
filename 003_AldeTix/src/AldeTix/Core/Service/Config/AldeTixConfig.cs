/*
 * A Unity asset that holds the game's balancing and feature config sections as serialized fields
 * and exposes them, together with the base class's roots, as one list of config roots.
 */
using System.Collections.Generic;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Model;
using AldeTix.Core.Service.EventHandler;
using UnityEngine;

namespace AldeTix.Core.Service.Config 
{
	[CreateAssetMenu(menuName = "AldeTix/Config")]
	public sealed class AldeTixConfig : UnityCoreConfig 
	{
		public ContinueGameDataBalancing continueGameBalancing;
		public InitConfigBalancing initConfigBalancing;
		public LevelConfig levelConfig;
		public BoostersDataBalancing boostersDataBalancing;
		public PowerupsDataBalancing powerupsDataBalancing;
		public DayCompleteRewardsBalancing dayCompleteRewardsBalancing;
        public LevelDifficultyConfig levelDifficultyConfig;
        public EOCConfig EOCConfig;
        public RateUsConfig rateUsConfig;
        public NotificationsConfig notificationsConfig;
        public ClansConfig clansConfig;
        public MinVersionConfig minVersionConfig;
        public EconomyConfig economyConfig;
        public PerformanceConfig performanceConfig;

        /// <summary>
        /// Builds a new list on each read: the fourteen game sections come first, in this listed
        /// order rather than field order, then the base roots are appended after them.
        /// </summary>
        public override List<IConfigRoot> Roots {
			get {
				var additionalRoots = new List<IConfigRoot> {
					continueGameBalancing,
					initConfigBalancing,
					levelConfig,
					boostersDataBalancing,
					powerupsDataBalancing,
					dayCompleteRewardsBalancing,
                    levelDifficultyConfig,
                    EOCConfig,
                    rateUsConfig,
                    notificationsConfig,
                    minVersionConfig,
					economyConfig,
					clansConfig,
					performanceConfig
				};

				var baseRoots = base.Roots;
				additionalRoots.AddRange(baseRoots);
				return additionalRoots;
			}
		}
	}
}
