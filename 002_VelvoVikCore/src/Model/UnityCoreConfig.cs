using System.Collections.Generic;
using VelvoVik.Core.Model.Config.Roots;
using UnityEngine;

namespace VelvoVik.Core.Model
{
    /// <summary>
    /// Asset holding the framework's config roots. The field names are the keys that the server
    /// config overwrites; a game subclass adds its own roots to Roots.
    /// </summary>
    [CreateAssetMenu(menuName = "UC/Config")]
    public class UnityCoreConfig : ScriptableObject
    {
        /// <summary>
        /// In a development build, keeps the local values and ignores the server's.
        /// </summary>
        public bool development;

        public AssetConfig assetConfig;
        public StoreConfig storeConfig;
        public CRMConfig crmConfig;
        public AppRatingConfig appRatingConfig;
        public FacebookConfig facebookConfig;
        public VideoAdsConfig videoAdsConfig;
        public TimerConfig timerConfig;
        public NotificationsConfig localNotificationsConfig;

        public virtual List<IConfigRoot> Roots
        {
            get
            {
                return new List<IConfigRoot> {
                    assetConfig,
                    storeConfig,
                    crmConfig,
                    appRatingConfig,
                    facebookConfig,
                    videoAdsConfig,
                    timerConfig,
                    localNotificationsConfig
                };
            }
        }
    }
}
