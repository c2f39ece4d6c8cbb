using System;
using VelvoVik.Core.Model.Config.Roots;

namespace AldeTix.Core.Service.Config
{
    /**
     *	Server side config that controls the min version app must have in order to play the game.
     * 	Corresponding to GS config key "minimum-version".
     */

    [Serializable]
    public class MinVersionConfig : AbstractConfigRoot
    {
        /// <summary>
        /// Stored as text, and an ordinal string comparison would put "1.10" before "1.9".
        /// </summary>
        public string minRequiredVersion;
    }
}
