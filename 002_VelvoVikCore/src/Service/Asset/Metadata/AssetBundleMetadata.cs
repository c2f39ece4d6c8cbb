/*
 * A ScriptableObject that pairs a bundle name with its metadata values. It can be created from the
 * editor asset menu or through Create. The three flag properties only read from the wrapped
 * values.
 */
using UnityEngine;

namespace VelvoVik.Core.Service.Asset.Metadata
{
    [CreateAssetMenu(menuName = "UC/AssetBundleMetadata")]
    public class AssetBundleMetadata : ScriptableObject
    { 
        public const string DEFAULT = "(default)";

        [SerializeField]
        private string bundleName;

        [SerializeField]
        private AssetBundleMetadataValues values;

        public bool IncludeInBuild => values.IncludeInBuild;

        public bool IsVersionIndependent => values.IsVersionIndependent;

        public bool IsOnDemandOnly => values.IsOnDemandOnly;

        public static AssetBundleMetadata Create(string bundleName, AssetBundleMetadataValues values)
        {
            // A ScriptableObject must be made with CreateInstance rather than new.
            AssetBundleMetadata result = CreateInstance<AssetBundleMetadata>();
			// An empty or null name here makes BundleName fall back to the object's own name.
			result.bundleName = bundleName;
			result.values = values;

            return result;
        }

        /// <summary>
        /// The name used to refer to this bundle.
        /// </summary>
        public string BundleName => string.IsNullOrEmpty(bundleName) ? name : bundleName;

        /// <summary>
        /// Asset bundle metadata values.
        /// </summary>
        public AssetBundleMetadataValues Values => values;
    }
}
