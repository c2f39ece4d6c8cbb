using System;

namespace VelvoVik.Core.Model.Config.Roots
{
    [Serializable]
    public class VideoAdsConfig : AbstractConfigRoot
    {
        /// <summary>
        /// Seconds before a video ad popup offers its skip button.
        /// </summary>
        public float timeoutDuration;

        [Serializable]
        public class AdPlacement
        {
        }
    }
}
