/*
 * Builds a bundle's remote URL from the configured content URL, the platform asset path, the
 * bundle name and its file hash, for example base/platform/ui_hash.
 */
using VelvoVik.Core.Service.Logging;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Asset.Source {
    public class AssetBundlePathBuilder {
        [Inject]
        protected IConfigService config;

        public virtual string CreateBundleURL(AssetManifest.BundleManifest bundleManifest) {
            return string.Format("{0}/{1}/{2}_{3}",
                config.Get<Core.Model.Config.Roots.AssetConfig>().contentDownloadURL,
                Core.Config.PlatformSelector.PlatformAssetPath,
                bundleManifest.Name,
                bundleManifest.FileHash);
        }
    }
}
