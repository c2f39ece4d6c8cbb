/*
 * App-rating settings as an array of placements; a ShallowCopy shares the array.
 */
using System;

namespace VelvoVik.Core.Model.Config.Roots
{
    [Serializable]
    public class AppRatingConfig : AbstractConfigRoot
    {
        public PlacementConfig[] placements;
    }
}
