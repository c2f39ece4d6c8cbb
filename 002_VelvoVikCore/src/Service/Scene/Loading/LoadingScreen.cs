/*
 * Shows a loading overlay during scene transitions and hides it once the scene has loaded and a
 * minimum display time has passed. After app initialization it subscribes to scene events. It
 * shows either when loading starts and the scene service allows an immediate transition, or when
 * the transition is allowed later. While shown it adds itself as a popup blockade and update
 * receiver, sends asset-loading progress to its indicator, and holds a Loading block for the
 * configured minimum time.
 */
#region

using System;
using VelvoVik.Core.Component;
using VelvoVik.Core.Model.Config.Roots;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Service.Scene.Loading.Progress;
using VelvoVik.Core.Service.Update;
using VelvoVik.Core.Utilities;
using UnityEngine;
using Zenject;

#endregion

namespace VelvoVik.Core.Service.Scene.Loading
{
    public class LoadingScreen : UnityCoreBehaviour, IUpdateReceiver, IBlockade<BlockadeType>
    {
        [SerializeField]
        private ProgressIndicator progressIndicator;

        [SerializeField]
        private GameObject container;

        [Inject]
        private IAsyncService async;

        [Inject]
        private ISceneService scene;

        [Inject]
        private IConfigService config;

        [Inject]
        private IEventService eventService;

        [Inject]
        private IAssetService assetService;

        [Inject]
        private IUpdateService updateService;

        /// <summary>
        /// Bit mask of the blockade type this screen holds while shown.
        /// </summary>
        public int Mask
        {
            get { return BlockadeType.ToInt(); }
        }

        public BlockadeType BlockadeType
        {
            get { return BlockadeType.Popups; }
        }

        public void Start()
        {
            WhenAppIsInitialized(Initialize);
        }

        /// <summary>
        /// Progress is only pushed while the asset service reports loading; otherwise the indicator
        /// keeps its last value.
        /// </summary>
        public void OnUpdate()
        {
            if (progressIndicator != null)
            {
                if (assetService.IsLoading)
                {
                    progressIndicator.UpdateProgress(assetService.Progress);
                }
            }
        }

        protected override void OnDestroy()
        {
            eventService.RemoveEventHandler<SceneEventLoadingStarted>(ShowIfTransitionImmediate);
            eventService.RemoveEventHandler<SceneEventTransitionAllowed>(Show);
            eventService.RemoveEventHandler<SceneEventFinishedLoading>(OnFinishLoadingScene);
            base.OnDestroy();
        }

        protected virtual void Show()
        {
            container.SetActive(true);

            blockade.Add(this);
            updateService.Updates.Add(this);
            var delay = config.Get<TimerConfig>().minimumLoadScreenTime;
            // This Loading block is what makes OnFinishLoadingScene wait; the delayed callback
            // releases it after minimumLoadScreenTime.
            this.Block(BlockadeType.Loading);
            async.AfterDelay(delay, () => { this.Unblock(BlockadeType.Loading); });
        }

        private void Initialize()
        {
            eventService.Persistent.AddEventHandler<SceneEventLoadingStarted>(ShowIfTransitionImmediate);
            eventService.Persistent.AddEventHandler<SceneEventTransitionAllowed>(Show);
            eventService.Persistent.AddEventHandler<SceneEventFinishedLoading>(OnFinishLoadingScene);
            // Starts hidden until a show event arrives.
            container.SetActive(false);
        }

        private void ShowIfTransitionImmediate()
        {
            if (scene.CanTransitionImmediately)
            {
                Show();
            }
        }

        private void OnFinishLoadingScene()
        {
            // If loading ends after the minimum time, the screen hides now. Otherwise, such as a
            // scene done at 0.5 with a minimum of 2, it waits for a StopBlockadeEvent that
            // contains Loading.
            if (!blockade.IsBlocked(BlockadeType.Loading))
            {
                Hide();
            }
            else
            {
                eventService.Persistent.AddEventHandler<StopBlockadeEvent>(OnStopBlockade);
            }
        }

        private void Hide()
        {
            updateService.Updates.Remove(this);
            blockade.Remove(this);
            container.SetActive(false);
        }

        private void OnStopBlockade(StopBlockadeEvent gameEvent)
        {
            if (gameEvent.Contains(BlockadeType.Loading))
            {
                // The handler removes itself, so it acts on only one StopBlockadeEvent.
                eventService.RemoveEventHandler<StopBlockadeEvent>(OnStopBlockade);
                Hide();
            }
        }
    }
}
