/*
 * Loads registered asset bundles one at a time from a front-consumed queue. `Load` clears its
 * records and starts `LoadNextSceneBundle`, which pops the head, optionally skips it through
 * `shouldLoadBundle`, and requests it asynchronously. Download-only and non-scene bundles are
 * unloaded as soon as they arrive. Scene bundles have all their scenes loaded additively first and
 * are unloaded once every scene is done. Each finished bundle triggers the next request, and the
 * completion action runs when the queue is empty. `activeLoader` lets `AbortLoading` make late
 * bundle results be ignored, and a failed download shows a dialog offering a reload of the map
 * scene.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Service;
using AldeTix.Core.Service.State;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.SceneManagement;

public class BundledLocationsLoader
{
    /// <summary>
    /// Optional filter: returning false skips the bundle without loading it, and it then counts in
    /// neither list used by `Progress`.
    /// </summary>
    public Func<string, bool> shouldLoadBundle;
    private Action<AssetBundle> activeLoader;
    private readonly List<LocationLoadingConfig.BundleEntry> requiredBundlesLeftToLoad = new List<LocationLoadingConfig.BundleEntry>();

    private List<string> loadedBundles = new List<string>();
    private List<string> loadedScenes = new List<string>();

    public float Progress
    {
        get
        {
            // Example: 3 left and 2 loaded gives (2 - 1) / 5 = 0.2. With nothing loaded the value
            // is negative, or -Infinity when both counts are 0, and it is clamped to 0.
            var total = requiredBundlesLeftToLoad.Count + loadedBundles.Count;
            var progress = (loadedBundles.Count - 1.0f) / total;
            return Mathf.Clamp(progress, 0f, 1f);
        }
    }

    public void RegisterRequiredBundle(string locationBundleName, bool isObjectsBundle)
    {
        requiredBundlesLeftToLoad.Add(new LocationLoadingConfig.BundleEntry
        {
            BundleName = locationBundleName,
            IsObjectsBundle =  isObjectsBundle
        });
    }

    /// <summary>
    /// The bundle is fetched and then unloaded straight away, with no scenes loaded.
    /// </summary>
    public void RegisterDownloadOnlyBundle (string locationBundleName, bool isObjectsBundle)
    {
        requiredBundlesLeftToLoad.Add(new LocationLoadingConfig.BundleEntry
        {
            BundleName = locationBundleName,
            IsObjectsBundle =  isObjectsBundle,
            IsDownloadOnly = true
        });
    }

    /// <summary>
    /// The queue is not cleared here, so bundles must be registered before `Load` is called.
    /// </summary>
    public void Load(Action onComplete)
    {
        loadedBundles.Clear();
        loadedScenes.Clear();
        LoadNextSceneBundle(() => { onComplete?.Invoke(); });
    }

    /// <summary>
    /// The chain continues through callbacks. Skipped bundles recurse synchronously, while loaded
    /// bundles continue from asset or scene completion handlers.
    /// </summary>
    private void LoadNextSceneBundle(Action onAllScenesLoaded)
    {
        string requestedBundlename;
        bool isDownloadOnlyBundle;
        if (requiredBundlesLeftToLoad.Count > 0)
        {
            requestedBundlename = requiredBundlesLeftToLoad[0].BundleName;
            isDownloadOnlyBundle = requiredBundlesLeftToLoad[0].IsDownloadOnly;
            requiredBundlesLeftToLoad.RemoveAt(0);
        }
        else
        {
            requestedBundlename = null;
            isDownloadOnlyBundle = false;
        }

        if (requestedBundlename == null)
        {
            onAllScenesLoaded?.Invoke();
            return;
        }

        String closure_requestedBundlename = requestedBundlename;
        bool closure_isDownloadOnlyBundle = isDownloadOnlyBundle;

        // A skipped bundle moves on immediately to the next entry in the queue.
        if (shouldLoadBundle != null && !shouldLoadBundle(requestedBundlename))
        {
            LoadNextSceneBundle(onAllScenesLoaded);
            return;
        }

        Action<AssetBundle> bundleLoadedCallback = (assetBundle) =>
        {
            loadedBundles.Add(assetBundle.name);

            // Only non-download-only bundles that contain streamed scenes reach the scene branch.
            if (closure_isDownloadOnlyBundle || !assetBundle.isStreamedSceneAssetBundle)
            {
                ServiceLocator.AssetService.UnloadBundle(assetBundle.name);
                LoadNextSceneBundle(onAllScenesLoaded);
            }
            else
            {
                string[] sceneNames = assetBundle.GetAllScenePaths();

                foreach (var sceneName in sceneNames)
                {
                    String closure_SceneName = sceneName;
                    // Every scene in the bundle starts loading at once; their completion handlers
                    // run in any order.
                    AsyncOperation sceneLoadOperation = SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Additive);
                    sceneLoadOperation.completed +=
                        (asyncOp) =>
                        {
                            loadedScenes.Add(closure_SceneName);

                            // The bundle is done once all of its scene paths appear in
                            // `loadedScenes`. That list keeps growing across bundles until the
                            // next `Load`.
                            bool IsDone = true;
                            foreach (var sname in sceneNames)
                            {
                                if (!loadedScenes.Contains(sname))
                                {
                                    IsDone = false;
                                }
                            }

                            if (IsDone)
                            {
                                ServiceLocator.AssetService.UnloadBundle(assetBundle.name);
                                LoadNextSceneBundle(onAllScenesLoaded);
                            }
                        };
                }
            }
        };

        // Stores this request's callback. After `AbortLoading` nulls it, or a newer request
        // replaces it, the `ReferenceEquals` check drops the old result without loading it or
        // showing an error.
        activeLoader = bundleLoadedCallback;
        Action<AssetBundle> lambda = (assetBundle) =>
        {
            if (ReferenceEquals(bundleLoadedCallback, activeLoader))
            {
                // A null bundle means the download failed. No further bundle is requested, so the
                // completion action is not called on this path.
                if (assetBundle != null)
                {
                    bundleLoadedCallback(assetBundle);
                }
                else
                {
                    Debug.LogError($"Failed to donwload bundle '{closure_requestedBundlename}'");
                    GenericDialogRequest.Event?.Invoke(new GenericDialogRequest
                    {
                        TitleText = ServiceLocator.TranslationService.Translate("FailedToLoadBundle_Title"),
                        MessageText = ServiceLocator.TranslationService.Translate("FailedToLoadBundle_Message",
                            closure_requestedBundlename),
                        YesText = ServiceLocator.TranslationService.Translate("FailedToLoadBundle_Button"),
                        Mode = GenericDialogRequest.DialogMode.YesClose,
                        OnYes = (() =>
                        {
                            var sts = ServiceRegistry.Get<SceneTransitionService>();
                            // An empty scene is loaded first, and map loading starts only once
                            // that load completes.
                            sts.LoadEmptyScene().completed += (obj) => { sts.StartLoading(SRScenes.MapScene.name); };
                        })
                    });
                }
            }
        };
        ServiceLocator.Get<IAssetService>().GetBundleAsync(requestedBundlename, lambda);
    }

    /// <summary>
    /// Scene loads already under way are not cancelled. When they finish, the emptied queue makes
    /// the chain call the completion action.
    /// </summary>
    public void AbortLoading()
    {
        requiredBundlesLeftToLoad.Clear();
        activeLoader = null;
    }
}
