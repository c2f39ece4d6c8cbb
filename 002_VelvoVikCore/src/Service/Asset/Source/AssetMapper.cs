using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using VelvoVik.Core.Service.Logging;
using Zenject;

/**
 * The AssetMapper converts assets from AssetBundle format into
 * key-asset mappings, so they can be retrieved via the key.
 */
namespace VelvoVik.Core.Service.Asset.Source {
    /// <summary>
    /// Base class kept without a type parameter so the shared path-stripping helper and message
    /// need no element type.
    /// </summary>
    public abstract class AssetMapper {
        public const string DUPLICATE_MESSAGE = "Multiple assets named '{0}' found in bundle '{1}'.";

        static private readonly Regex stripExpression = new Regex(@"^.+/(.+)\.\w+$");

        protected readonly ILogger logger;

        [Inject]
        protected AssetMapper(ILogger logger) {
            this.logger = logger;
        }

        static public string StripAssetPath(string assetPath) {
            // Keeps the file name without folders or extension: "Assets/Art/hero.png" gives
            // "hero". A path with no "/" does not match and gives an empty string.
            return stripExpression.Match(assetPath).Groups[1].Value;
        }
    }

    public abstract class AssetMapper<T> : AssetMapper {
        protected readonly Dictionary<string, T> assetMap = new Dictionary<string, T>();

        protected readonly HashSet<string> disallowedKeys = new HashSet<string>();

        protected AssetMapper(ILogger logger) : base(logger) { }

        /// <summary>
        /// A key seen twice is removed and blocked for good until the instance is rebuilt, so
        /// lookups never return an arbitrary one of the duplicates.
        /// </summary>
        protected void MapAsset(string key, T value) {
            if (!disallowedKeys.Contains(key)) {
                if (assetMap.ContainsKey(key)) {
                    logger.Info("Disallowing ambiguous asset key '{0}'.", key);
                    assetMap.Remove(key);
                    disallowedKeys.Add(key);
                }
                else {
                    assetMap[key] = value;
                }

                // Add an additional mapped asset keyed without a prefix
                int index = key.IndexOf('/');

                if (index > -1) {
                    // Maps each shorter suffix too: "b/x/y" also maps "x/y" and "y", and each
                    // suffix is checked for clashes on its own, so a clash on "x/y" also
                    // disallows "y".
                    MapAsset(key.Substring(index + 1), value);
                }
            }
        }

        /**
         * Maps new assets when rebuilding
         */
        protected abstract void MapAssets();
    }
}
