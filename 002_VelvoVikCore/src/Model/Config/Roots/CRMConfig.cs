/*
 * CRM settings held as one config root of UnityCoreConfig: a popup offset and cross-promotion
 * placements. ShallowCopy copies only the root, so a copy shares these nested objects with its
 * source.
 */
using System;

namespace VelvoVik.Core.Model.Config.Roots
{
    [Serializable]
    public class CRMConfig : AbstractConfigRoot
    {
        public OffsetConfig offsetConfig;
        public CrossPromotionConfig crossPromotion;

        /// <summary>
        /// Pixels added to the centred position of a CRM popup.
        /// </summary>
        [Serializable]
        public class OffsetConfig
        {
            public float popupOffsetX;
            public float popupOffsetY;
        }

        [Serializable]
        public class CrossPromotionConfig
        {
            /// <summary>
            /// Each entry pairs a placement id with its show chances for payers and non-payers.
            /// </summary>
            public PlacementConfig[] placements;
            public int panelCount;
        }
    }
}
