using System;

namespace VelvoVik.Core.Model.Config.Roots
{
    /// <summary>
    /// The reward for the first Facebook connection; a quantity of 0 gives none.
    /// </summary>
    [Serializable]
    public class FacebookConfig : AbstractConfigRoot
    {
        public string connectionRewardType;
        public int connectionRewardQuantity;
    }
}
