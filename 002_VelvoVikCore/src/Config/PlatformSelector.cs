/*
 * Picks the PlatformData asset for the running player. Select maps Unity's runtime platform to a
 * Platform value, filters the given entries by it, and on Android also filters by the android
 * store, then requires exactly one match.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace VelvoVik.Core.Config
{
    public static class PlatformSelector
    {
        public static string PlatformAssetPath
        {
            get
            {
                // Yields the android value's name whatever the running platform is.
                return Platform.android.ToString();
            }
        }
        private static readonly
            Dictionary<RuntimePlatform, Platform> platformMap = new Dictionary<RuntimePlatform, Platform>
            {
                { RuntimePlatform.Android, Platform.android },
                { RuntimePlatform.IPhonePlayer, Platform.ios },
                { RuntimePlatform.OSXPlayer, Platform.desktop },
                { RuntimePlatform.WindowsPlayer, Platform.desktop },
                { RuntimePlatform.WebGLPlayer, Platform.web }
            };


        public static PlatformData Select(PlatformData[] platformDataEntries)
        {
            var platform = UnityEngine.Application.platform;
            // The indexer throws KeyNotFoundException for any runtime platform not in the map,
            // such as the editor or Linux players.
            var targetPlatform = platformMap[platform];
            var platforms = platformDataEntries.Where(platformData => platformData.platform == targetPlatform);
            if (platform == RuntimePlatform.Android)
            {
                var targetStore = StoreType.android;
                platforms = platforms.Where(platformData => platformData.store == targetStore);
            }
            // Single throws when no entry or more than one entry matches, so the array needs
            // exactly one entry per platform, and per store on Android.
            return platforms.Single();
        }
    }
}
