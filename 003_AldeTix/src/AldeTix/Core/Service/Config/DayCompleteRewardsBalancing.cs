/*
 * Serializable config root holding only an array of day-complete reward balancing entries.
 */
using VelvoVik.Core.Model.Config.Roots;

namespace AldeTix.Core.Service.Config
{
    [System.Serializable]
    public class DayCompleteRewardsBalancing : AbstractConfigRoot
    {
        public DayCompleteRewardsBalancingData[] data;
    }
}
