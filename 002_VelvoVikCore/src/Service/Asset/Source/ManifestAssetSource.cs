/*
 * Serves assets and asset bundles described by a JSON manifest, loading each bundle from a local
 * copy or a download and unloading it once no holder remains. The manifest comes from the
 * AssetManifest resource and is re-read with the backend's config overlay whenever the backend is
 * ready or its config changes; the aggregator answers every bundle and asset lookup. Loads and
 * unloads run as operations through the shared handler, and per-bundle state lives in the bundles
 * map. When a scene starts loading, a blockade is held until all operations and queued unloads
 * finish.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using gs;
using gs.data;
using JSON = gs.data.JSON;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Asset.Operation;
using VelvoVik.Core.Service.Asset.Source.Directory;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Service.Config;
using VelvoVik.Core.Service.Scene;
using VelvoVik.Core.Utilities;
using Newtonsoft.Json;
using UnityEngine;
using Zenject;
using ILogger = VelvoVik.Core.Service.Logging.ILogger;

namespace VelvoVik.Core.Service.Asset.Source  {
  public sealed partial class ManifestAssetSource : IAssetBundleSource {
    private const string MANIFEST_OVERLAY_KEY = "assetManifest";

    /// <summary>
    /// One entry per bundle version that is loading or loaded; keyed by manifest entry, so two
    /// versions with the same bundle name can coexist while the older one unloads.
    /// </summary>
    private readonly Dictionary<AssetManifest.BundleManifest, BundleInfo> bundles = new Dictionary<AssetManifest.BundleManifest, BundleInfo>();
    /// <summary>
    /// Bundles whose reference count reached zero drain into UnloadBundle, paced by the configured
    /// unloadInterval (CompleteAllOperations sets the delay to zero for a scene change).
    /// </summary>
    private readonly ActionQueue<BundleInfo> unloadQueue;
    /// <summary>
    /// Pending unload per bundle: a placeholder operation that loads of a newer version are
    /// attached to; UnloadBundle hands it to the handler after unloading, and CancelUnload cancels
    /// it.
    /// </summary>
    private readonly Dictionary<BundleInfo, IAssetOperation> unloadOperations = new Dictionary<BundleInfo, IAssetOperation>();

    private readonly AssetBundleStreamingDirectory builtInBundles;
    private readonly ManifestAggregator aggregator;
    private readonly AssetOperationHandler handler;

    private AssetBundleDataDirectory downloadedBundles;
    private AssetBundleDownloader downloader;
    private TextAsset defaultManifest;
    private AssetManifest manifest;

    [Inject] private ILogger logger;

    [Inject] private AssetOperationFactory operationFactory;

    [Inject] private Future<Client> futureBackend;

    [Inject] private IBlockadeService blockadeService;

    private readonly IAsyncService async;
    private readonly IConfigService config;

    [Inject]
    public ManifestAssetSource(AssetOperationHandler handler,
      AssetBundlePathBuilder assetBundlePathBuilder,
      ManifestAggregator aggregator,
      IEventService eventService,
      IAsyncService async,
      AssetBundleStreamingDirectory builtInBundles,
      Future<Client> futureBackend,
      AssetBundleDataDirectory downloadedBundles,
      AssetBundleDownloader downloader,
      IConfigService config) {

      this.handler = handler;
      this.aggregator = aggregator;
      this.builtInBundles = builtInBundles;
      this.futureBackend = futureBackend;
      this.async = async;
      this.downloadedBundles = downloadedBundles;
      this.downloader = downloader;
      this.config = config;

      unloadQueue = new ActionQueue<BundleInfo>(async, UnloadBundle, config.Get<AssetConfig>().unloadInterval);

      // Subscribed before the first InitFromManifest below, so the initial manifest can already
      // trigger downloads if its Rebuild raises the event.
      aggregator.OnRebuild += DownloadBundles;

      // LoadManifest returns the resource manifest right away; any backend overlay is applied
      // later by ReloadManifest.
      var assetManifest = LoadManifest(eventService);
      builtInBundles.SetManifest(assetManifest);
      InitFromManifest(assetManifest);

      eventService.Persistent.AddEventHandler<SceneEventLoadingStarted>(OnStartLoadingScene);
    }

    public bool Contains(string assetPath) {
      return LocateAsset(assetPath) != null;
    }

    /// <summary>
    /// Unlike Contains, this throws ArgumentException for an asset no bundle lists. It is true only
    /// when a copy with the manifest's exact file hash exists, downloaded or built-in.
    /// </summary>
    public bool IsAssetAvailable(string assetPath) {
      var manifest = GetManifestForAsset(assetPath);
      var path = downloadedBundles.GetPath(manifest.Name, manifest.FileHash) ?? builtInBundles.GetPath(manifest.Name, manifest.FileHash);
      return path != null;
    }

    /// <summary>
    /// The bundle is held for one asset load only: referenceCount is raised below and released in
    /// this callback after the caller's callback has run.
    /// </summary>
    public IAsyncAssetRequest LoadAsync<T>(string assetPath, Action<T> callback) where T : UnityEngine.Object {
      var bundleManifest = GetManifestForAsset(assetPath);
      var request = new AsyncAssetRequest<T> {
        AssetPath = assetPath,
        AssetType = typeof(T),
        Callback = asset => {
          callback.SafeInvoke(asset);
          ReleaseBundle(bundleManifest);
        }
      };

      var op = operationFactory.CreateLoadBundleAssetOperation(request, bundleManifest);

      // If the bundle is already in memory, the asset load can go to the handler now; otherwise it
      // is attached to the bundle's load operation, which is started if none is running.
      if (bundles.ContainsKey(bundleManifest) && bundles[bundleManifest].bundle != null) {
        handler.Add(op);
      }
      else {
        var loadOp = LoadBundleAsync(bundleManifest);
        loadOp.Add(op);
      }

      // A queued unload is cancelled first so the bundle is not unloaded under this request; the
      // entry exists here because LoadBundleAsync adds it.
      CancelUnload(bundleManifest);
      bundles[bundleManifest].referenceCount++;

      return request;
    }

    public AssetBundle GetBundle(string name) {
      return GetBundle(aggregator.FindBundle(name));
    }

    public AssetBundle GetBundle(AssetManifest.BundleManifest bundleManifest) {
      return bundleManifest != null && bundles.ContainsKey(bundleManifest) ? bundles[bundleManifest].bundle : null;
    }

    /// <summary>
    /// The caller gains a reference only when a non-null bundle is delivered, and must return it
    /// with ReleaseBundle; an unknown name yields a null callback.
    /// </summary>
    public void LoadBundleAsync(string name, Action<AssetBundle> gameCallback) {
      var bundleManifest = aggregator.FindBundle(name);

      if (bundleManifest == null) {
        gameCallback.SafeInvoke(null);
        return;
      }

      Action<AssetBundle> callback = assetBundle => {
        if (assetBundle != null) {
          bundles[bundleManifest].referenceCount++;
        }

        gameCallback.SafeInvoke(assetBundle);
      };

      // A null op means the entry exists with no load running, so an already loaded bundle is
      // delivered synchronously.
      var op = LoadBundleAsync(bundleManifest, callback);
      if (op == null && bundles.ContainsKey(bundleManifest) && bundles[bundleManifest].bundle != null) {
        callback(bundles[bundleManifest].bundle);
      }
    }

    public void ReleaseBundle(string name) {
      ReleaseBundle(aggregator.FindBundle(name));
    }

    /// <summary>
    /// Reaching zero queues an unload instead of unloading at once, so a new request within the
    /// interval can cancel it through CancelUnload.
    /// </summary>
    public void ReleaseBundle(AssetManifest.BundleManifest bundleManifest) {
      BundleInfo data;
      if (bundles.TryGetValue(bundleManifest, out data)) {
        data.referenceCount--;
        if (data.referenceCount == 0) {
          QueueUnload(bundleManifest);
        }
      }
    }

    /// <summary>
    /// Takes an asset path, not a bundle name, and throws for an unknown asset.
    /// </summary>
    public void ReleaseReference(string name) {
      var bundle = GetManifestForAsset(name);
      ReleaseBundle(bundle);
    }

    /// <summary>
    /// Without the AssetManifest resource, an empty manifest is used and no backend reload is
    /// hooked up.
    /// </summary>
    private AssetManifest LoadManifest(IEventService eventService) {
      defaultManifest = Resources.Load<TextAsset>("AssetManifest");
      if (defaultManifest != null) {
        futureBackend.WithValue(backend => {
          eventService.AddEventHandler<ConfigChangeEvent>(ReloadManifest);
          ReloadManifest();
        });

        return JsonConvert.DeserializeObject<AssetManifest>(defaultManifest.text);
      }

      return new AssetManifest();
    }

    private void ReloadManifest() {
      futureBackend.WithValue(backend => {
        var manifestText = defaultManifest.text;
        // The overlay is a delta list applied to the parsed default manifest JSON and then
        // re-serialized. Each reload starts again from the default text, so overlays do not stack.
        if (backend.Config.TryGetValue(MANIFEST_OVERLAY_KEY, out var manifestOverlay)) {
          var json = JSON.LaxParse<IDictionary<string, object>>(manifestText);
          Data.ApplyDelta(json, manifestOverlay as IList<object>);
          manifestText = JSON.Stringify(json);
        }

        InitFromManifest(JsonConvert.DeserializeObject<AssetManifest>(manifestText));
      });
    }

    /// <summary>
    /// The aggregator gets the previous manifest (null on the first call) so it can swap it for the
    /// new one before rebuilding.
    /// </summary>
    private void InitFromManifest(AssetManifest assetManifest) {
      aggregator.Replace(manifest, assetManifest);
      aggregator.Rebuild();
      manifest = assetManifest;
    }

    /// <summary>
    /// Background-downloads each bundle with no local copy matching its current file hash, except
    /// on-demand-only bundles, which LoadBundleAsync fetches when first needed.
    /// </summary>
    private void DownloadBundles() {
      foreach (var bundle in aggregator.AllBundles) {
        var builtInPath = downloadedBundles.GetPath(bundle.Name, bundle.FileHash) ?? builtInBundles.GetPath(bundle.Name, bundle.FileHash);
        if (!bundle.Metadata.IsOnDemandOnly && builtInPath == null) {
          downloader.Download(bundle);
        }
      }
    }

    private AssetManifest.BundleManifest GetManifestForAsset(string assetPath) {
      var bundle = LocateAsset(assetPath);
      if (bundle == null) {
        throw new ArgumentException("Unable to locate requested asset: " + assetPath);
      }

      return bundle;
    }

    private AssetManifest.BundleManifest LocateAsset(string assetPath) {
      return aggregator.FindBundleForAsset(assetPath);
    }

    /// <summary>
    /// For a tracked bundle, returns its running load with onComplete appended, or null if it is
    /// already loaded. Otherwise creates the entry, loads untracked dependencies, waits for an
    /// older same-name version to unload, and downloads when no local copy matches the hash.
    /// </summary>
    private IAssetOperation LoadBundleAsync(AssetManifest.BundleManifest bundleManifest, Action<AssetBundle> onComplete = null) {
      var bundleName = bundleManifest.Name;

      BundleInfo data = null;
      if (bundles.TryGetValue(bundleManifest, out data)) {
        // Already loading
        if (data.loadOperation != null && onComplete != null) {
          data.loadOperation.AppendCallback(onComplete);
        }

        return data.loadOperation;
      }

      // Is an older bundle
      var oldData = bundles.Select(pair => pair.Value).FirstOrDefault(m => m.name == bundleName);
      data = new BundleInfo {
        name = bundleName, manifest = bundleManifest
      };
      bundles.Add(bundleManifest, data);

      var dependencyCount = 0;
      // The path is resolved lazily, so a bundle downloaded in the meantime is found.
      var op = new LoadAssetBundleOperation(() => GetAssetBundlePath(bundleManifest), bundle => {
        logger.Info("Finished loading bundle {0}", bundleName);
        data.loadOperation = null;

        // A failed load removes the entry so a later request starts over; onComplete still
        // receives the null.
        data.bundle = data.bundle ?? bundle;
        if (data.bundle == null) {
          bundles.Remove(bundleManifest);
        }

        onComplete.SafeInvoke(bundle);
      });

      // Each untracked dependency gets its own load with this op attached; dependencyCount counts
      // them.
      foreach (var dependency in bundleManifest.Dependencies) {
        var dependencyManifest = aggregator.FindBundle(dependency);
        if (!bundles.ContainsKey(dependencyManifest)) {
          LoadBundleAsync(dependencyManifest).Add(op);
          dependencyCount++;
        }
      }

      var builtInPath = GetPathFromBundles(bundleManifest.Name, bundleManifest.FileHash);
      var hasLocalCopy = builtInPath != null;

      // An older version with the same name is queued for unload, and this load is attached to
      // that unload operation.
      if (oldData != null) {
        QueueUnload(oldData.manifest).Add(op);
      }

      // Without a matching local copy, the op is attached to an immediate download and also given
      // to the handler. With a local copy, it goes to the handler directly only when no dependency
      // load was started; otherwise it stays attached to those loads.
      if (!hasLocalCopy) {
        var downloadOperation = downloader.DownloadImmediately(bundleManifest);
        downloadOperation.Add(op);
        handler.Add(op);
      }
      else if (dependencyCount == 0) {
        handler.Add(op);
      }

      bundles[bundleManifest].loadOperation = op;

      logger.Info("Async loading asset bundle {0} ({1})", bundleName, bundleManifest.FileHash);

      return op;
    }

    private string GetAssetBundlePath(AssetManifest.BundleManifest bundleManifest) {
      // Prefers a copy matching the file hash, then falls back to any downloaded copy and then any
      // built-in copy with that name.
      return GetPathFromBundles(bundleManifest.Name, bundleManifest.FileHash) ?? downloadedBundles.GetPath(bundleManifest.Name) ?? builtInBundles.GetPath(bundleManifest.Name);
    }

    /// <summary>
    /// Deferred to end of frame and rechecked there, so a bundle that regained references or never
    /// finished loading is left alone. Unload(false) frees the bundle but keeps assets already
    /// loaded from it; the unload operation then goes to the handler so loads waiting on it can
    /// proceed.
    /// </summary>
    private void UnloadBundle(BundleInfo bundle) {
      async.AtEndOfFrame(() => {
        if (bundle != null && bundle.bundle != null && bundle.referenceCount <= 0) {
          logger.Info("Unloading asset bundle {0}", bundle.name);
          bundle.bundle.Unload(false);
          bundles.Remove(bundle.manifest);

          IAssetOperation op;
          if (unloadOperations.TryGetValue(bundle, out op)) {
            unloadOperations.Remove(bundle);
            handler.Add(op);
          }
        }
      });
    }
    
    /// <summary>
    /// Holds a SceneChange blockade until CompleteAllOperations releases it.
    /// </summary>
    private void OnStartLoadingScene() {
      var token = new BlockadeToken<BlockadeType>(this, BlockadeType.SceneChange);
      blockadeService.Add(token);
      
      async.Run(CompleteAllOperations(token));
    }

    private IEnumerator CompleteAllOperations(BlockadeToken token) {
      // A zero delay lets queued unloads run at once. The loop waits until nothing is loading and
      // the unload queue is empty, then restores the configured interval.
      unloadQueue.Delay = 0;
      while (handler.IsLoading || unloadQueue.Count > 0) {
        yield return null;
      }

      unloadQueue.Delay = config.Get<AssetConfig>().unloadInterval;
      blockadeService.Remove(token);
    }

    /// <summary>
    /// Returns the bundle's pending unload operation, creating and queueing one only when none
    /// exists; returns null for an untracked bundle.
    /// </summary>
    private IAssetOperation QueueUnload(AssetManifest.BundleManifest bundleManifest) {
      BundleInfo bundle;
      IAssetOperation op = null;
      if (bundles.TryGetValue(bundleManifest, out bundle) && !unloadOperations.TryGetValue(bundle, out op)) {
        op = new NullAssetOperation();
        unloadOperations.Add(bundle, op);
        unloadQueue.Add(bundle);
      }

      return op;
    }

    /// <summary>
    /// Does nothing when no unload is pending for the bundle.
    /// </summary>
    private void CancelUnload(AssetManifest.BundleManifest bundleManifest) {
      IAssetOperation op;
      BundleInfo bundle;
      if (bundles.TryGetValue(bundleManifest, out bundle)) {
        if (unloadOperations.TryGetValue(bundle, out op)) {
          unloadQueue.Remove(bundle);
          unloadOperations.Remove(bundle);
          op.Cancel();
        }
      }
    }

    private string GetPathFromBundles(string name, string fileHash) {
      return downloadedBundles.GetPath(name, fileHash) ?? builtInBundles.GetPath(name, fileHash);
    }

    /// <summary>
    /// State per bundle version: loadOperation is set while loading and cleared on completion, and
    /// referenceCount counts holders from LoadAsync and LoadBundleAsync(string).
    /// </summary>
    private sealed class BundleInfo {
      public string name;
      public AssetManifest.BundleManifest manifest;
      public AssetBundle bundle;
      public int referenceCount;
      public LoadAssetBundleOperation loadOperation;
    }
  }
}
