/*
 * Serializable clan settings derived from AbstractConfigRoot: an on/off flag, level and cost
 * numbers, and a soft-currency store whose items extend the store's BundledItem with cost, asset
 * and tag fields. It only holds data, and nothing here reads or checks the values.
 */
using System.Collections.Generic;
using VelvoVik.Core.Model.Config.Roots;
using static VelvoVik.Core.Model.Config.Roots.StoreConfig;

namespace AldeTix.Core.Service.Config
{
    [System.Serializable]
    public class ClansConfig : AbstractConfigRoot
    {
        public bool enableClans;
        public int minClansLevel;
        public float bonusCoinPercentage;
        public int clanCreationCost;
        public int clanEditCost;
        public int[] clanLevelOptions;
        public SoftCurrencyStore clanStore;

        [System.Serializable]
        public class SoftCurrencyItem :
            BundledItem
        {
            public string costText;

            public string assetName;

            public string costType;

            public int currencyCost;

            public List<string> tags;
        }

        [System.Serializable]
        public struct SoftCurrencyStore
        {
            public string storeName;

            public string entryPrefix;

            public string entryPostfix;

            public SoftCurrencyItem[] items;
        }
    }
}
