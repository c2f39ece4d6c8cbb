using System;

namespace VelvoVik.Core.Model.Config.Roots
{
    /// <summary>
    /// Asset bundle download and unload settings. Times are in seconds.
    /// </summary>
    [Serializable]
    public class AssetConfig : AbstractConfigRoot
    {
        public string contentDownloadURL;
        public int maxSimultaneousDownloads;
        public float downloadStartInterval;
        public float unloadInterval;
        public float defaultPixelsPerUnit;
    }
}
