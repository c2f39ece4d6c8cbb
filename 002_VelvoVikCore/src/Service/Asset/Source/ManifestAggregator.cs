/*
 * Keeps an ordered list of asset manifests and, on Rebuild, flattens them into a bundle-name map
 * and an asset-key map, then raises OnRebuild. Manifests are only read during Rebuild, so Add,
 * Remove and Replace take effect after the next call. A later manifest overwrites an earlier
 * bundle with the same name.
 */
using VelvoVik.Core.Service.Logging;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/**
 * Maintains a list of AssetManifests created by asset source 
 * subdirectories.
 * 
 * Uses this list of manifests to create a single asset map
 * that maps back to bundles.
 */
using System;
namespace VelvoVik.Core.Service.Asset.Source {
    public class ManifestAggregator : AssetMapper<AssetManifest.BundleManifest> {
        public event Action OnRebuild;

        private readonly List<AssetManifest> manifests = new List<AssetManifest>();

        private readonly Dictionary<string, AssetManifest.BundleManifest> bundleMap = new Dictionary<string, AssetManifest.BundleManifest>();

        public IEnumerable<AssetManifest.BundleManifest> AllBundles {
            get {
                return bundleMap.Values;
            }
        }

        public ManifestAggregator(ILogger logger) : base(logger) { }

        public void Add(AssetManifest manifest) {
            if (!manifests.Contains(manifest)) {
                manifests.Add(manifest);
            }
        }

        public void Remove(AssetManifest manifest) {
            manifests.Remove(manifest);
        }

        public void Replace(AssetManifest original, AssetManifest replacement) {
            if (manifests.Contains(original)) {
                var index = manifests.IndexOf(original);
                // Replacing in place keeps the manifest's position, which decides which bundle
                // wins a name clash.
                manifests[index] = replacement;
            }
            else {
                // A null original, which ReplaceByType passes when no manifest matches, lands
                // here, so the replacement is appended.
                Add(replacement);
            }
        }

        public void ReplaceByType(string typeIdentifier, AssetManifest replacement) {
            var existing = manifests.FirstOrDefault(manifest => manifest.TypeIdentifier == typeIdentifier);
            Replace(existing, replacement);
        }

        /**
         * Rebuild complete in-memory asset map.
         * Run this function once all the asset source
         * subdirectories have been added to rebuild this
         * manager's asset map.
         */
        public void Rebuild() {
            MapAssets();
            OnRebuild.SafeInvoke();
        }

        public AssetManifest.BundleManifest FindBundle(string bundleName) {
            return bundleMap.ContainsKey(bundleName) ? bundleMap[bundleName] : null;
        }

        public AssetManifest.BundleManifest FindBundleForAsset(string assetName) {
            // Returns null both for unknown keys and for keys disallowed as ambiguous.
            return assetMap.ContainsKey(assetName) ? assetMap[assetName] : null;
        }

        protected override void MapAssets() {
            bundleMap.Clear();
            assetMap.Clear();

            foreach (var manifest in manifests) {
                foreach (var bundle in manifest.Bundles.Values) {
                    InsertBundle(bundleMap, bundle);
                }
            }
        }

        protected virtual void InsertBundle(Dictionary<string, AssetManifest.BundleManifest> bundleMap, AssetManifest.BundleManifest bundle) {
            bundleMap[bundle.Name] = bundle;

            foreach (var asset in bundle.Assets) {
                // Keys are the bundle name plus the asset path, for example ui/icons/star, and
                // MapAsset also maps icons/star and star. A bundle name that appears in two
                // manifests maps its assets twice, so those keys become ambiguous.
                MapAsset(bundle.Name + "/" + asset, bundle);
            }
        }
    }
}
