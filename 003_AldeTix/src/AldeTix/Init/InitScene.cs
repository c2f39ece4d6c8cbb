/*
 * Runs the startup scene. It waits for app initialization, optionally starts the SRDebugger
 * console and initializes QuestsTool. Once a minimum splash time has passed and QuestsTool reports
 * ready, it fades to opaque and loads the next scene. Start hands DelayedStart to
 * WhenAppIsInitialized, and Update polls the three conditions each frame.
 */
using DG.Tweening;
using Selrolor.AldeTix.QuestsTool;
using SRDebugger;
using AldeTix.Scripts;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.UI;

namespace AldeTix.Init
{
    public class InitScene : VelvoVik.Core.Component.UnityCoreBehaviour
    {
        private const float SPLASH_IMAGE_DISPLAY_MIN_DURATION = 0.5f;
        private const float FADE_SPLASH_IMAGE_DURATION = 0.6f;

        /// <summary>
        /// Resolved once when the type initializes; used as the fallback target scene.
        /// </summary>
        private static readonly string DEFAULT_NEXT_SCENE = SRScenes.MapScene.name;

        [SerializeField]
        private Image fadeImage;

        private bool appIsInitialized;
        private float timer;
        private bool sceneLoadingTriggered;

        private void Start()
        {
            WhenAppIsInitialized(DelayedStart);
        }

        private void DelayedStart()
        {
            appIsInitialized = true;
            InitSrDebuggerIfNeeded();
            QuestsTool.Instance.Init();
        }

        /// <summary>
        /// The console starts only when Settings.Instance.IsEnabled and the build settings'
        /// showConsole are both true.
        /// </summary>
        private void InitSrDebuggerIfNeeded()
        {
            if (!Settings.Instance.IsEnabled)
            {
                return;
            }
            if (!BuildSettings.GetSettings().build.showConsole)
            {
                return;
            }
            SRDebug.Init();
        }

        private void Update()
        {
            timer += Time.deltaTime;

            if (!sceneLoadingTriggered)
            {

                // Example: if QuestsTool is ready after 0.2 s, loading still waits until the timer
                // reaches 0.5 s.
                if (timer >= SPLASH_IMAGE_DISPLAY_MIN_DURATION && appIsInitialized && QuestsTool.Instance.IsReady)
                {
                    // The flag is set before the fade, so later frames cannot start a second fade
                    // and load.
                    sceneLoadingTriggered = true;
                    FadeOutAndLoadNextScene();
                }

            }
        }

        private void FadeOutAndLoadNextScene()
        {
            fadeImage.DOFade(1f, FADE_SPLASH_IMAGE_DURATION)
                .OnComplete(() => 
                {
                    var sceneTransitionService = ServiceRegistry.Get<SceneTransitionService>();

                    if (PlayerPrefs.HasKey("SceneToGoToAfterInit"))
                    {
                        string sceneToGoToAfterInit = PlayerPrefs.GetString("SceneToGoToAfterInit");
                        // An empty stored name falls back to the default scene. So does a name
                        // equal to this scene's own name, which keeps startup from loading itself
                        // again.
                        if (!string.IsNullOrEmpty(sceneToGoToAfterInit) && !sceneToGoToAfterInit.Equals(gameObject.scene.name))
                        {
                            sceneTransitionService.StartLoading(sceneToGoToAfterInit);
                        }
                        else
                        {
                            sceneTransitionService.StartLoading(DEFAULT_NEXT_SCENE);
                        }
                    }
                    else
                    {
                        sceneTransitionService.StartLoading(DEFAULT_NEXT_SCENE);
                    }
                });
        }
    }
}
