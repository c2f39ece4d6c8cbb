using System.Collections.Generic;
using VelvoVik.Core.Model.Config.Roots;

namespace AldeTix.Core.Service.Config
{
    [System.Serializable]
    public class LevelConfig : AbstractConfigRoot
    {
        /// <summary>
        /// Values are untyped objects, so each reader casts a delta to the type it expects.
        /// </summary>
        public Dictionary<string, object> levelDeltas;

        /// <summary>
        /// The max level a consumer is allowed to access.
        /// </summary>
        public int ingameLevelLimit;
    }
}
