using System.IO;
using Zenject;
using VelvoVik.Core.Service.Logging;

namespace VelvoVik.Core.Service.Asset.Source.Directory {
    public sealed class AssetBundleStreamingDirectory : AssetBundleDirectory {
        [Inject]
        private ILogger logger;

        public AssetBundleStreamingDirectory(string path) : base(path) {}

        /**
         * Prepare asset bundle directory from provided manifest
         */
        public void SetManifest(AssetManifest manifest) {
            // Only bundles marked IncludeInBuild are tracked; entries are overwritten by name and
            // never removed.
            foreach (var bundle in manifest.Bundles.Values) {
                if (bundle.Metadata.IncludeInBuild) {
                    bundles[bundle.Name] = bundle.FileHash;
                }
            }
        }

        // Unsupported. Streaming asset bundles are included with builds and loaded differently
        public override void Delete(string bundleName) {
            // Logs only and leaves the files in place.
            logger.Error("Delete should not be called on AssetBundleStreamingDirectory");
        }

        // Unsupported. Streaming asset bundles are included with builds and loaded differently
        public override void Refresh() {
            // Logs only; the tracked set comes from SetManifest.
            logger.Error("Refresh should not be called on AssetBundleStreamingDirectory");
        }
    }
}
