using System;

namespace VelvoVik.Core.Model.Config.Roots
{
    /// <summary>
    /// One placement offer: the placement id it answers and the chance (0 to 1) of showing it to
    /// payers and to non-payers.
    /// </summary>
    [Serializable]
    public class PlacementConfig
    {
        public int id;
        public float payerPercentage;
        public float nonpayerPercentage;
    }
}
