using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.Service.Asset.Operation;
using VelvoVik.Core.Service.Asset.Source;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Service.Logging;
using VelvoVik.Core.Service.Scene;
using VelvoVik.Core.Utilities;
using Zenject;

namespace VelvoVik.Core.Service.Asset
{
    /// <summary>
    /// Front end for asset loading: picks the first source that claims a path and forwards progress
    /// and completion from the shared operation handler.
    /// </summary>
    public sealed class AssetLoader : IAssetService, ISharedService
    {

        public enum EditorAssetMode
        {
            Database,
            Simulated,
            Manifest
        }

        public const string EDITOR_ASSET_MODE = "EditorAssetMode";

        public event Action<string> OnLoadStart;
        public event Action<string> OnLoadEnd;
        public event Action OnComplete;

        public ManifestAggregator Aggregator { get; private set; }

        public float Progress
        {
            get { return handler.Progress; }
        }

        public bool IsLoading
        {
            get { return handler.IsLoading; }
        }

        [Inject]
        ILogger logger;

        private readonly List<IAssetSource> sources;
        private readonly AssetOperationHandler handler;
        private IAssetBundleSource assetBundleSource;

        [Inject]
        public AssetLoader(
            ManifestAggregator aggregator,
            IEventService eventService,
            AssetOperationHandler handler,
            List<IAssetSource> sources,
            IBlockadeService blockadeService,
            IAsyncService asyncService
            )
        {
            this.Aggregator = aggregator;
            this.handler = handler;
            this.sources = sources;

            // Exactly one source must implement IAssetBundleSource; Single throws if there are
            // none or more than one.
            assetBundleSource = (IAssetBundleSource)sources.Single(source => typeof(IAssetBundleSource).IsAssignableFrom(source.GetType()));

            handler.OnComplete += () => OnComplete.SafeInvoke();

            // Each time the scene reports ready, a blockade is held until every queued operation
            // has finished.
            eventService.Persistent.AddEventHandler<SceneEventIsReady>(() =>
            {
                asyncService.Run(CompleteAllOperations(blockadeService));
            });
        }

        /// <summary>
        /// Unload any assets that have not been used recently.
        /// </summary>
        public void UnloadUnusedAssets()
        {
            foreach (IAssetSource source in sources)
            {
                source.UnloadUnused();
            }
        }

        /// <summary>
        /// Check if a path is valid, ie can you do anything with the path.
        /// </summary>
        /// <returns><c>true</c>, if asset path in a way loadable asset, <c>false</c> otherwise.</returns>
        public bool IsValidPath(string path)
        {
            try
            {
                // GetSourceForAsset throws rather than returning null when no source matches, so a
                // missing source reaches the catch and gives false.
                return (GetSourceForAsset(path) != null);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool IsAssetAvailable(string name)
        {
            IAssetSource source = null;
            try
            {
                // Only the source lookup uses the lower-cased name; the availability check below
                // gets the name as passed.
                source = GetSourceForAsset(name.ToLower());
            }
            catch (Exception e)
            {
                logger.Info(e.Message);
            }
            
            return (source != null) && source.IsAssetAvailable(name);
        }

        /// <summary>
        /// Load an asset asynchronously and get a future back
        /// </summary>
        /// <returns>A Future.</returns>
        /// <param name="assetPath">Asset path.</param>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        public Future<T> Load<T>(string assetPath) where T : UnityEngine.Object
        {
            Future<T> result = new Future<T>();

            // Paths are lower-cased before lookup and loading, so "UI/Icon" and "ui/icon" resolve
            // to the same asset.
            string lowerCaseAssetPath = assetPath == null ? null : assetPath.ToLower();
            if (!string.IsNullOrEmpty(lowerCaseAssetPath))
            {
                // OnLoadStart fires before the source is found, so when lookup throws, OnLoadEnd
                // never follows it.
                OnLoadStart.SafeInvoke(lowerCaseAssetPath);

                try
                {
                    GetSourceForAsset(lowerCaseAssetPath).LoadAsync<T>(lowerCaseAssetPath, (asset) =>
                    {
                        result.Value = asset;
                        OnLoadEnd.SafeInvoke(lowerCaseAssetPath);
                    });
                }
                catch (Exception e)
                {
                    // On a failed lookup or a null or empty path the future is given null straight
                    // away, so callers still get a result.
                    result.Value = null;
                    logger.Warning(e.Message);
                }
            }
            else
            {
                result.Value = null;
                logger.Error("Asset load path is null or empty.");
            }

            return result;
        }

        /// <summary>
        /// Load and returns the AssetBundle which you can access the assets from.
        /// You must release the bundle when you are done accessing the assets.
        /// </summary>
		[Obsolete("Replaced by LoadAndGetBundleAsync.", false)]
        public UnityEngine.AssetBundle GetBundle(string name)
        {
            return assetBundleSource.GetBundle(name);
        }

        /// <summary>
        /// Load and returns the AssetBundle which you can access the assets from.
        /// You must release the bundle when you are done accessing the assets.
        /// </summary>
		[Obsolete("Replaced by LoadAndGetBundleAsync.", false)]
        public UnityEngine.AssetBundle GetBundle(AssetManifest.BundleManifest bundleManifest)
        {
            return assetBundleSource.GetBundle(bundleManifest);
        }

        /// <summary>
        /// Release this bundle.
        /// </summary>
        public void UnloadBundle(string name)
        {
            assetBundleSource.ReleaseBundle(name);
        }

		///<summary>
		/// Uses a callback to return the AssetBundle which you can then access the assets from.
		/// You must release the bundle when you are done accessing the assets.
		/// </summary>
		public void GetBundleAsync(string name, Action<UnityEngine.AssetBundle> callback)
		{
			assetBundleSource.LoadBundleAsync(name, callback);
		}


        /// <summary>
        /// Order in the sources list decides priority; the first source whose Contains accepts the
        /// path wins.
        /// </summary>
        private IAssetSource GetSourceForAsset(string assetPath)
        {
            foreach (IAssetSource source in sources)
            {
                if (source.Contains(assetPath))
                {
                    return source;
                }
            }

            throw new Exception(string.Format("Unable to find source for asset at path: {0}", assetPath));
        }

        private IEnumerator CompleteAllOperations(IBlockadeService blockadeService)
        {
            // Holds scene changes while IsLoading is true; the token is removed once the handler's
            // queue is empty.
            BlockadeToken<BlockadeType> token = new BlockadeToken<BlockadeType>(this, BlockadeType.SceneChange);
            blockadeService.Add(token);

            yield return new UnityEngine.WaitWhile(() => IsLoading);

            blockadeService.Remove(token);
        }
    }
}
