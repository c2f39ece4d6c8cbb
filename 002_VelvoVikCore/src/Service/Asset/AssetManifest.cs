/*
 * Describes the bundle catalogue that is serialized with Newtonsoft.Json under one-letter keys.
 * The catalogue holds a version and a map from bundle name to bundle entries. Each entry lists its
 * dependencies, its assets, a file hash and optional metadata. Entries compare equal by file hash
 * alone.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;
using VelvoVik.Core.Service.Asset.Metadata;

namespace VelvoVik.Core.Service.Asset
{
    public sealed class AssetManifest
    {
        public sealed class BundleManifest
        {
            [JsonProperty("n")]
            public string Name { get; private set; }

            [JsonProperty("d")]
            public string[] Dependencies { get; private set; }

            [JsonProperty("a")]
            public List<string> Assets { get; private set; }

            [JsonProperty("f")]
            public string FileHash { get; private set; }

            /// <summary>
            /// Stores information about this bundle (such as whether to include this Asset Bundle in the build).
            /// May be null for deserialized Asset Bundle Manifests.
            /// </summary>
            [JsonProperty("m")]
            public AssetBundleMetadataValues Metadata { get; set; }

            public BundleManifest()
            {
            }

            /// <summary>
            /// Both sequences are copied with ToArray and ToList, so later changes to the caller's
            /// collections do not reach the entry.
            /// </summary>
            public BundleManifest(string name, IEnumerable<string> dependencies, IEnumerable<string> assets)
            {
                Name = name;
                Dependencies = dependencies.ToArray();
                Assets = assets.ToList();
            }

            /// <summary>
            /// Name, dependencies and assets are ignored here, so two entries with the same hash
            /// are equal, and two entries whose hashes are both null are equal too.
            /// </summary>
            public override bool Equals(object other)
            {
                return (other != null && other is BundleManifest && FileHash == (other as BundleManifest).FileHash);
            }

            public override int GetHashCode()
            {
                // A null hash maps to 0, which keeps the hash code consistent with Equals when
                // both hashes are null.
                return FileHash == null ? 0 : FileHash.GetHashCode();
            }
        }

        [JsonProperty("v")]
        public int Version { get; private set; }

        [JsonProperty("b")]
        public Dictionary<string, BundleManifest> Bundles { get; private set; }

        [JsonIgnore]
        public string TypeIdentifier { get; set; }

        /// <summary>
        /// Chains to the other constructor with no bundles, giving an empty but non-null Bundles
        /// map.
        /// </summary>
        public AssetManifest() : this(new BundleManifest[] { })
        {
        }

        public AssetManifest(IEnumerable<BundleManifest> bundles)
        {
            // Keys are the bundle names, so two bundles with the same name, or a bundle with a
            // null name, make ToDictionary throw.
            Bundles = bundles.ToDictionary(bundle => bundle.Name);
        }

        public BundleManifest GetBundleByName(string name)
        {
            // The dictionary indexer throws KeyNotFoundException for an unknown name; it does not
            // return null.
            return Bundles[name];
        }
    }
}
