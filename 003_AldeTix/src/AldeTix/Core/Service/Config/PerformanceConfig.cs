using System;
using VelvoVik.Core.Model.Config.Roots;

namespace AldeTix.Core.Service.Config
{
	/**
	 *	Config that controls performance of the game, including screen refresh rate.
	 * 	Corresponding to GS config key "performance_config".
	 */

	[Serializable]
	public class PerformanceConfig : AbstractConfigRoot
	{
        public bool enableFrameRateThrottle;
		/// <summary>
		/// The initializers give 60, 15, 120 seconds and 30 until other values are written.
		/// enableFrameRateThrottle starts false.
		/// </summary>
		public int maxFrameRate = 60;
		public int inactiveFrameRate = 15;
		public float secondsToInactiveFrameRate = 120;
		public int throttledFrameRate = 30;
		public string[] throttledScenes;
	}
}
