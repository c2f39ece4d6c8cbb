using System.IO;
using System.Collections.Generic;
using UnityEngine;
using Zenject;

/**
 * Base class for an asset bundle directory
 * Keeps track of Asset Bundles for the sub-domain
 */
namespace VelvoVik.Core.Service.Asset.Source.Directory {
    public abstract class AssetBundleDirectory {
        /**
         * Rebuild the list of tracked bundles
         */
        public abstract void Refresh();

        /**
         * Delete asset bundles with matching name
         */
        public abstract void Delete(string bundleName);

        /**
         * Full path to asset bundle directory
         */
        public string BasePath { get; private set; }

        /**
         * All available bundles within bundle path, with file hash
         */
        protected readonly Dictionary<string, string> bundles = new Dictionary<string, string>();

        protected AssetBundleDirectory(string path) {
            BasePath = path;
        }

        public string GetPath(string bundleName) {
            // An untracked name gives a null hash, which does not match the lookup, so the result
            // is null.
            return GetPath(bundleName, bundles.ContainsKey(bundleName) ? bundles[bundleName] : null);
        }

        public string GetPath(string bundleName, string fileHash) {
            string path = null;

            // Returns null unless the hash matches the tracked one, so a stale or missing version
            // is never given a path.
            if (bundles.TryGetValue(bundleName, out var existingHash) && fileHash == existingHash) {
                path = Path.Combine(BasePath, string.Format("{0}_{1}", bundleName, fileHash));
            }

            return path;
        }
    }
}
