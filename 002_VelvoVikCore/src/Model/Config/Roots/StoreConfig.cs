using System;
using System.Collections.Generic;
using Velvovik.Storekit.api.models;

namespace VelvoVik.Core.Model.Config.Roots
{
    /// <summary>
    /// The stores and their SKUs. A purchase grants the item's own type and quantity and then
    /// each of its bundled items.
    /// </summary>
    [Serializable]
    public class StoreConfig : AbstractConfigRoot
    {
        public bool fakePurchasesOnDebugBuild;
        public StoreEntry[] entries;

        [Serializable]
        public class BundledItem
        {
            public string sku;
            public string type;
            public int quantity;
            public List<BundledItem> bundledItems;
        }

        [Serializable]
        public class StoreItem : BundledItem
        {
            public StorekitProductType productType;
            public string costText;
            public string assetName;
        }

        /// <summary>
        /// One store: its items, with the text shown before and after each quantity.
        /// </summary>
        [Serializable]
        public class StoreEntry
        {
            public string entryPrefix;
            public string entryPostfix;
            public StoreItem[] skus;
        }
    }
}
