using VelvoVik.Core.Model.Config.Roots;

namespace AldeTix.Core.Service.Config 
{
	/**
	 *	Server side config that controls Rate Us popup.
	 * 	Corresponding to GS config key "rate-us-config".
	 */

	[System.Serializable]
	public class RateUsConfig : AbstractConfigRoot
	{
        public int popupCount;
        public int popupHours;

        /// <summary>
        /// Level-based gating fields. Unlike the two above, the sample value below the class does
        /// not list them.
        /// </summary>
        public int levelUnlock;
        public int showEveryXLevels;
	}

	// 	key: rate-us-config
	// 	value:
	// 	{
	// 		popupCount:2 # how many popups are allowed to be shown.
	//		popupHours:24 # how many hours should we wait between showing two consequenced rate us popups.
	// }
}
