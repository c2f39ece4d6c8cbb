using System;
using Newtonsoft.Json;
using UnityEngine;

namespace VelvoVik.Core.Service.Asset.Metadata
{
	/// <summary>
	/// Per-bundle build flags, serialized by Unity through SerializeField and by Json.NET through
	/// single-letter keys.
	/// </summary>
	[Serializable]
    public sealed class AssetBundleMetadataValues
    {
        private const bool DEFAULT_INCLUDE_IN_BUILD = true;
        private const bool DEFAULT_IS_VERSION_INDEPENDENT = false;
        private const bool DEFAULT_IS_ON_DEMAND_ONLY = false;

        /// <summary>
        /// The fields keep their defaults when Json.NET finds no key for them, so an older manifest
        /// without "m" entries reads as included, version dependent and not on-demand-only.
        /// </summary>
        [SerializeField]
        [JsonProperty("v")]
        private bool isVersionIndependent = DEFAULT_IS_VERSION_INDEPENDENT;

        [SerializeField]
        [JsonProperty("o")]
        private bool isOnDemandOnly = DEFAULT_IS_ON_DEMAND_ONLY;

        [SerializeField]
        [JsonProperty("i")]
        private bool includeInBuild = DEFAULT_INCLUDE_IN_BUILD;

        /// <summary>
        /// Constructor used by Newtonsoft.
        /// </summary>
        public AssetBundleMetadataValues() { }

        /// <summary>
        /// A copy constructor, making a copy of the provided source.
        /// </summary>
        /// <param name="values">The values to copy from.</param>
        public AssetBundleMetadataValues(AssetBundleMetadataValues values)
        {
            // The copy constructor throws on a null argument.
            includeInBuild = values.includeInBuild;
            isVersionIndependent = values.isVersionIndependent;
            isOnDemandOnly = values.isOnDemandOnly;
        }

        public AssetBundleMetadataValues(bool includeInBuild, bool isVersionIndependent, bool isOnDemandOnly)
        {
            this.includeInBuild = includeInBuild;
            this.isVersionIndependent = isVersionIndependent;
            this.isOnDemandOnly = isOnDemandOnly;
        }

        /// <summary>
        /// Should this Asset Bundle be included in a build?
        /// </summary>
        [JsonIgnore]
        public bool IncludeInBuild => includeInBuild;

        /// <summary>
        /// Is this Asset Bundle independent of the application version?
        /// </summary>
        [JsonIgnore]
        public bool IsVersionIndependent => isVersionIndependent;

        /// <summary>
        /// Is this Asset Bundle only loaded on demand?
        /// </summary>
        [JsonIgnore]
        public bool IsOnDemandOnly => isOnDemandOnly;
    }
}
