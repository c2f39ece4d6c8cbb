using System;
using VelvoVik.Core.Model.Config.Roots;

namespace AldeTix.Core.Service.Config
{
    /**
     *	Server side config that contains economy related config.
     * 	Corresponding to GS config key "economy".
     */

    [Serializable]
    public class EconomyConfig : AbstractConfigRoot
    {
        /// <summary>
        /// Integer rate per minute. At 5, twelve minutes come to 60 coins.
        /// </summary>
        public int QuestCompletingSkipCoinsPerMinute;
    }
}
