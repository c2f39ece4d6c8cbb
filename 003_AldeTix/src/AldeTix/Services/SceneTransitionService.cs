/*
 * Loads the map or the in-game scene behind a loading scene and reports progress. StartLoading
 * shows a loading image if one is present, then additively loads a loading scene, makes it active,
 * hides the cached location roots, unloads the previous scenes and starts the target. The in-game
 * target is a single built-in scene; the map target first loads required asset bundles through
 * BundledLocationsLoader and then three built-in scenes in order. After the last scene it polls
 * LocationObjectsLoader on each update, then unloads the loading scene and activates the target.
 * Loaded location roots are cached in sceneRoots by bundle or scene name and reactivated instead
 * of being loaded again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selrolor.AldeTix.QuestsTool;
using AldeTix.Core.Service;
using AldeTix.Core.Service.State;
using AldeTix.Map.UI;
using AldeTix.Scripts;
using AldeTix.Scripts.Taxonomy;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

namespace AldeTix.Services
{
    public class SceneTransitionService : BaseService
    {
        /// <summary>
        /// Each timespan id is dispatched in a start event when a transition begins and in a stop
        /// event when it ends.
        /// </summary>
        private const string START_TIMESPAN = "GameStart_FirstScene";
        private const string LOAD_GAME_FROM_MAP = "FirstScene_GameScene";
        private const string LOAD_MAP_FROM_GAME = "GameScene_FirstScene";
        
        private List<string> builtInScenesLeftToLoad;
        private List<string> loadedBuiltInScenes;
        private string loadingSceneName;
        /// <summary>
        /// Static, so the static HandleChangedAnalytics can read it; its value before a request
        /// becomes PrevSceneName.
        /// </summary>
        private static string lastRequestedSceneName;
        /// <summary>
        /// Set just before a bundle's scene loads so OnSceneLoaded keys that root by bundle name;
        /// emptied once the root is stored.
        /// </summary>
        private string loadingBundle = string.Empty;
        
        private BundledLocationsLoader bundledLocationsLoader;
        private LocationLoadingConfig locationLoadingConfig;
        
        private bool allLocationObjectLoadersAreDone;
        private string sceneToActivateWhenObjectLoadersAreDone;

        private Dictionary<string, GameObject> sceneRoots;
        
        /// <summary>
        /// Bundles fill up to 0.55 of the bar and built-in scenes the remaining 0.45; the total is
        /// held at 0.95 until the object loaders finish.
        /// </summary>
        private const float loadingSubProgressReservedForBundledScenes = 0.55f;
        private const float loadingProgressReservedForScenes = 0.95f;

        public float LoadProgress
        {
            get
            {
                // Only this flag yields a full bar, so the bar cannot reach 1 before the last
                // scene's objects are loaded.
                if (allLocationObjectLoadersAreDone)
                {
                    return 1;
                }
                if (builtInScenesLeftToLoad == null || loadedBuiltInScenes == null)
                {
                    Debug.LogWarning("Nothing is loading, so no one should ask for progress");
                    return 0;
                }

                var bundlesProgress = bundledLocationsLoader.Progress;
                // scenesTotal is zero while the loading scene or a single last scene is still
                // loading, because the last scene is added to loadedBuiltInScenes only when it finishes.
                var scenesTotal = builtInScenesLeftToLoad.Count + loadedBuiltInScenes.Count;
                var scenesProgress = scenesTotal > 0 ? (float) loadedBuiltInScenes.Count / scenesTotal : 0f;
                
                // Mathf.Lerp(0, a, t) is a times t, with t clamped to 0..1. Example: bundles at
                // 0.5 with one of three map scenes loaded gives 0.275 plus 0.15, which is 0.425.
                // While the last map scene loads, two scenes are loaded and none are left, so 0.55
                // plus 0.45 is clamped to 0.95.
                var progress = Mathf.Lerp(0, loadingSubProgressReservedForBundledScenes, bundlesProgress) +
                               Mathf.Lerp(0, 0.45f, scenesProgress);
                
                return Mathf.Clamp(progress, 0, loadingProgressReservedForScenes);
            }
        }
        public string PrevSceneName { get; private set; }

        public SceneTransitionService()
        {
            bundledLocationsLoader = new BundledLocationsLoader();
            locationLoadingConfig = new LocationLoadingConfig();
            
            sceneRoots = new Dictionary<string, GameObject>();
            // Stays subscribed for the service's lifetime and records every scene root that
            // announces itself.
            SceneRoot.SceneLoaded += OnSceneLoaded;
        }

        private void OnSceneLoaded(SceneRoot sceneRoot)
        {
            // A root from a bundle is stored under the bundle name and any other root under its
            // scene name; a key seen before is logged and the first root is kept.
            var key = !String.IsNullOrEmpty(loadingBundle) ? loadingBundle : sceneRoot.SceneName;
            if (!sceneRoots.ContainsKey(key))
            {
                sceneRoots.Add(key, sceneRoot.LocationRoot);
                loadingBundle = string.Empty;
            }
            else
            {
                Debug.LogErrorFormat("Scene root loaded multiple times: {0} | key: {1}", sceneRoot.SceneName, key);
            }
        }

        public void StartLoading(string sceneName)
        {
            // Raised for the whole load and set back to Normal in StopLoadingAndGoToMap.
            Application.backgroundLoadingPriority = ThreadPriority.High;
            allLocationObjectLoadersAreDone = false;
            var loadingMediator = UnityEngine.Object.FindObjectOfType<LoadingImageMediator>();
            if (loadingMediator)
            {
                // With a loading image present, the load starts only from its Show callback.
                loadingMediator.Show(() => { StartLoadingOfLoadingScreenScene(sceneName); });
            }
            else
            {
                StartLoadingOfLoadingScreenScene(sceneName);
            }
        }

        private void StartLoadingOfLoadingScreenScene(string sceneName)
        {
            // A non-empty queue means built-in scenes are still pending, so the request is
            // dropped; the queue is empty once the last scene starts loading, and LoadEmptyScene
            // sets it to null.
            if (builtInScenesLeftToLoad != null && builtInScenesLeftToLoad.Count > 0)
            {
                Debug.LogError("Another loading operation is in progress! New request will be ignored!");
                return;
            }

            PrevSceneName = lastRequestedSceneName;
            lastRequestedSceneName = sceneName;
            builtInScenesLeftToLoad = new List<string>();
            loadedBuiltInScenes = new List<string>();
            
            HandleAnalytics(PrevSceneName, lastRequestedSceneName);

            // PrevSceneName is null only on the first request, which uses LoadingFromInit and
            // later unloads Init.
            loadingSceneName = PrevSceneName == null ? SRScenes.LoadingFromInit.name : SRScenes.Loading.name;
            
            AsyncOperation loadScene =
                SceneManager.LoadSceneAsync(loadingSceneName, LoadSceneMode.Additive);
            loadScene.completed += _ =>
            {
                if (PrevSceneName == SRScenes.Ingame.name)
                {
                    GameController.TearOnDestroy?.Invoke();
                }

                // The loading scene is made active before the previous scenes are unloaded, so the
                // active scene is never one being unloaded.
                SceneManager.SetActiveScene(SceneManager.GetSceneByName(loadingSceneName));

                // Cached roots are hidden rather than destroyed; the map load reactivates the ones
                // it needs through shouldLoadBundle or LoadNextBuiltInScene.
                foreach (GameObject root in sceneRoots.Values)
                {
                    root.SetActive(false);
                }
                
                if(PrevSceneName == null)
                {
                    SceneManager.UnloadSceneAsync(SRScenes.Init.name) ;
                }

                var introScene = SceneManager.GetSceneByName("IntroEstateScene");
                if (sceneName.Equals(SRScenes.Ingame.name) && introScene.isLoaded)
                {
                    SceneManager.UnloadSceneAsync("IntroEstateScene");
                }

                if (PrevSceneName == SRScenes.Ingame.name)
                {
                    SceneManager.UnloadSceneAsync(SRScenes.Ingame.name);
                }

                if (PrevSceneName == SRScenes.MapScene.name)
                {
                    SceneManager.UnloadSceneAsync(SRScenes.MapScene.name);
                }
                
                // Any other target is only logged and nothing is loaded, leaving the loading scene
                // active.
                if (sceneName.Equals(SRScenes.Ingame.name))
                {
                    builtInScenesLeftToLoad = new List<string> {SRScenes.Ingame.name};
                    LoadNextBuiltInScene();
                }
                else if (sceneName.Equals(SRScenes.MapScene.name))
                {
                    builtInScenesLeftToLoad = CreateListOfMapScenesToLoad();
                    StartLoadingBundledMapLocations();
                }
                else
                {
                    Debug.LogError(string.Format("Unexpected scene loading request: '{0}'", sceneName));
                }
            };
        }

        private void StartLoadingBundledMapLocations()
        {
            // The required bundles depend on whether the game is in the intro; during the intro,
            // the non-intro set is also registered as download-only.
            var requiredBundlesInfo = locationLoadingConfig.GetRequiredBundlesInfo(GameData.IsIntro).ToList();
            foreach (LocationLoadingConfig.BundleEntry bundleInfo in requiredBundlesInfo)
            {
                bundledLocationsLoader.RegisterRequiredBundle(bundleInfo.BundleName, bundleInfo.IsObjectsBundle);
            }

            if (GameData.IsIntro)
            {
                var alwaysDownloadedBundlesInfo = locationLoadingConfig.GetRequiredBundlesInfo(false);
                foreach (LocationLoadingConfig.BundleEntry bundleInfo in alwaysDownloadedBundlesInfo)
                {
                    bundledLocationsLoader.RegisterDownloadOnlyBundle(bundleInfo.BundleName, bundleInfo.IsObjectsBundle);
                }
            }

            if (!GameData.IsIntro)
            {
                // Outside the intro, a bundle whose root is cached is reactivated and skipped; for
                // any other bundle the name is stored so OnSceneLoaded keys its root by bundle.
                // During the intro this predicate is not assigned here.
                bundledLocationsLoader.shouldLoadBundle = (string bundleName) =>
                {
                    var add = !sceneRoots.ContainsKey(bundleName);
                    if (!add)
                    {
                        sceneRoots[bundleName].SetActive(true);
                    }
                    else
                    {
                        loadingBundle = bundleName;
                    }
                    
                    return add;
                };
            }

            // The built-in scenes start only after the bundle loader calls back.
            bundledLocationsLoader.Load(LoadNextBuiltInScene);
        }
        
        private void LoadNextBuiltInScene()
        {
            // Takes scenes from the front of the queue. Each scene except the last is added to
            // loadedBuiltInScenes when done, and the next one is started; the last is added only
            // after the object loaders finish. For the map, DialogueScene and DecisionsScene chain
            // this way and MapScene ends in WaitForLocationObjectLoaders.
            if (builtInScenesLeftToLoad.Count > 0)
            {
                string sceneToLoad = builtInScenesLeftToLoad[0];
                builtInScenesLeftToLoad.RemoveAt(0);
                
                Action<AsyncOperation> loadingCompleted;

                if (builtInScenesLeftToLoad.Count > 0)
                {
                    loadingCompleted = (_) =>
                    {
                        loadedBuiltInScenes.Add(sceneToLoad);
                        LoadNextBuiltInScene();
                    };
                }
                else
                {
                    loadingCompleted = (_) =>
                    {
                        WaitForLocationObjectLoaders(sceneToLoad);
                    };
                }

                // A cached root is reactivated, and its completion runs at once with a null
                // operation, which both callbacks ignore.
                if (sceneRoots.ContainsKey(sceneToLoad))
                {
                    sceneRoots[sceneToLoad].SetActive(true);
                    loadingCompleted.Invoke(null);
                }
                else
                {
                    AsyncOperation loadScene =
                        SceneManager.LoadSceneAsync(sceneToLoad, LoadSceneMode.Additive);
                    loadScene.completed += loadingCompleted;
                }
            }
            else
            {
                Debug.LogError("There're no scenes left to load!");
            }
        }

        private void WaitForLocationObjectLoaders(string sceneToActivateInTheEnd)
        {
            allLocationObjectLoadersAreDone = false;
            sceneToActivateWhenObjectLoadersAreDone = sceneToActivateInTheEnd;
            // Polled once per update until LocationObjectsLoader reports that all are done, then
            // unsubscribed.
            UpdateEventDispatcher.OnUpdate += CheckLocationObjectLoaders;
        }

        private void CheckLocationObjectLoaders(float dt)
        {
            if (LocationObjectsLoader.AllAreDone)
            {
                UpdateEventDispatcher.OnUpdate -= CheckLocationObjectLoaders;
                allLocationObjectLoadersAreDone = true;
                
                // In the intro the loading screen is left straight away; otherwise the desired
                // bundles are requested first, and the scene change does not wait for them.
                if (GameData.IsIntro)
                {
                    StopLoadingAndGoToMap(sceneToActivateWhenObjectLoadersAreDone);
                }
                else
                {
                    HideLoadingScreenAndStartLoadingDesiredBundles(sceneToActivateWhenObjectLoadersAreDone);
                }
            }
        }

        private void HideLoadingScreenAndStartLoadingDesiredBundles(string sceneToActivate)
        {
            StartLoadingDesiredBundles();
            StopLoadingAndGoToMap(sceneToActivate);
        }

        private void StartLoadingDesiredBundles()
        {
            var desiredBundlesInfo = locationLoadingConfig.GetDesiredButNotRequiredBundlesInfo(GameData.IsIntro);
            foreach (LocationLoadingConfig.BundleEntry bundleInfo in desiredBundlesInfo)
            {
                var closure_bundleName = bundleInfo.BundleName;
                // Each desired bundle is requested and unloaded as soon as it arrives, so none
                // stay loaded here. A failure is only logged, using the copied name, because no
                // usable bundle is passed in that case.
                ServiceLocator.AssetService.GetBundleAsync(bundleInfo.BundleName, assetBundle =>
                {
                    if (assetBundle)
                    {
                        Debug.Log(string.Format("Unloading desired bundle: '{0}'", assetBundle.name));
                        ServiceLocator.AssetService.UnloadBundle(assetBundle.name);
                    }
                    else
                    {
                        Debug.LogError(string.Format("Failed to load/download a desired bundle: '{0}'", closure_bundleName));
                    }
                });
            }
        }

        private void StopLoadingAndGoToMap(string sceneToActivate)
        {
            // Runs for the in-game load too; adding the last scene completes loadedBuiltInScenes.
            loadedBuiltInScenes.Add(sceneToActivate);
            UnloadLoadingSceneAndActivateLastLoaded(loadingSceneName, sceneToActivate);
            Application.backgroundLoadingPriority = ThreadPriority.Normal;
        }
        
        private static void UnloadLoadingSceneAndActivateLastLoaded(string sceneToUnload, string sceneToActivate)
        {
            SceneManager.UnloadSceneAsync(sceneToUnload);
            SceneManager.SetActiveScene(SceneManager.GetSceneByName(sceneToActivate));
        }

        private static List<string> CreateListOfMapScenesToLoad()
        {
            return new List<string>
                {SRScenes.DialogueScene.name, SRScenes.DecisionsScene.name, SRScenes.MapScene.name};
        }

        private static void HandleAnalytics(string prevSceneName, string requestedSceneName)
        {
            // Three transitions start a timespan: the first start into the map, map to in-game,
            // and in-game to map. Each one also subscribes HandleChangedAnalytics to stop it.
            if (prevSceneName == null && requestedSceneName == SRScenes.MapScene.name)
            {
                SceneManager.activeSceneChanged += HandleChangedAnalytics;
                
                ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e =>
                {
                    e.timespanID = START_TIMESPAN;
                });

            }
            else if (prevSceneName == SRScenes.MapScene.name && requestedSceneName == SRScenes.Ingame.name)
            {
                SceneManager.activeSceneChanged += HandleChangedAnalytics;
                
                ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e =>
                {
                    e.timespanID = LOAD_GAME_FROM_MAP;
                });
            }
            else if (prevSceneName == SRScenes.Ingame.name && requestedSceneName == SRScenes.MapScene.name)
            {
                SceneManager.activeSceneChanged += HandleChangedAnalytics;
                
                ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>(e =>
                {
                    e.timespanID = LOAD_MAP_FROM_GAME;
                });
            }
        }
        
        private static void HandleChangedAnalytics(Scene prevScene, Scene requestedScene)
        {
            // Active-scene changes are ignored until the requested scene becomes active at the end
            // of the load. The previously active scene is then the loading scene, which picks the
            // timespan to stop; for example, map to in-game goes from Loading to Ingame and stops
            // LOAD_GAME_FROM_MAP.
            if (requestedScene.name == lastRequestedSceneName)
            {
                SceneManager.activeSceneChanged -= HandleChangedAnalytics;

                if (prevScene.name == SRScenes.LoadingFromInit.name && requestedScene.name == SRScenes.MapScene.name)
                {
                    ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => { e.timespanID = START_TIMESPAN; });
                }
                else if (prevScene.name == SRScenes.Loading.name && requestedScene.name == SRScenes.Ingame.name)
                {
                    ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => { e.timespanID = LOAD_GAME_FROM_MAP; });
                }
                else if (prevScene.name == SRScenes.Loading.name && requestedScene.name == SRScenes.MapScene.name)
                {
                    ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>(e => { e.timespanID = LOAD_MAP_FROM_GAME; });
                }
            }
        }

        public string GetSceneNameFromPath(string scenePath)
        {
            // Example: "Assets/Scenes/MapScene.unity" splits into Assets, Scenes and MapScene, and
            // the last piece is returned. A path that yields no pieces gives index -1 and throws.
            string[] split = scenePath.Split(new string[] { "/", ".unity" }, StringSplitOptions.RemoveEmptyEntries);
            string sceneName = split[(split.Length) - 1];
            return sceneName;
        }

        public AsyncOperation LoadEmptyScene()
        {
            string emptyScene = SRScenes.EmptyScene.name;
            
            // Single mode replaces every open scene, so the cached roots are gone, and sceneRoots
            // is cleared to match.
            AsyncOperation loadScene = SceneManager.LoadSceneAsync(emptyScene);
            bundledLocationsLoader.AbortLoading();
            
            // Null lists make LoadProgress report 0 and let the next request through. The next
            // PrevSceneName becomes EmptyScene rather than null, so that request uses the regular
            // Loading scene.
            builtInScenesLeftToLoad = null;
            loadedBuiltInScenes = null;
            loadingSceneName = null;
            lastRequestedSceneName = emptyScene;

            sceneRoots.Clear();
            
            return loadScene;
        }
    }
}
