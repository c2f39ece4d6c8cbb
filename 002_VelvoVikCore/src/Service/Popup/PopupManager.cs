/*
 * Shows one popup at a time from a queue sorted by priority, where the last entry is the next
 * shown. The entry's definition decides whether the overlay and input blockade go up, and
 * instances come from the factory, after a connectivity ping when required. A PopupClosedEvent
 * from the current popup removes it and shows its chained follow-up or the next entry. A cleared
 * blockade that includes Popups retries showing, and scene loading destroys every instance and
 * empties the queue. The handlers and async callbacks share currentPopup, queue and popups.
 */
using System.Collections.Generic;
using System.Linq;
using VelvoVik.Core.Component.DI;
using VelvoVik.Core.Service.Blockade;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Service.Popup.Events;
using VelvoVik.Core.Service.Popup.Popups;
using VelvoVik.Core.Service.Scene;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Extensions;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Popup {
    using IPopup = Popups.IPopup;

    public class PopupManager : AbstractEnumBlockade<BlockadeType>, IPopupService {
        /// <summary>
        /// True from EnableOverlay until DisableOverlay; a toast never calls EnableOverlay.
        /// </summary>
        public bool Showing { get; private set; }

        public IPopup CurrentPopup {
            get {
                // Null while the current config's instance is still being created or pinged,
                // because popups gets the entry only once the prefab is ready.
                return currentPopup != null && popups.ContainsKey(currentPopup) ? popups[currentPopup] : null;
            }
        }

        public override BlockadeType BlockadeType {
            get {
                return BlockadeType.Input;
            }
        }

        private int NextPopUp {
            get {
                // The queue's last index: after sorting, the element at the end is the one shown
                // next.
                return queue.Count - 1;
            }
        }

        private readonly List<PopupConfig> queue = new List<PopupConfig>();
        /// <summary>
        /// Maps each config to its live instance. The entry survives a hide, so a popup pushed
        /// aside by EnqueueInFront is shown again rather than recreated.
        /// </summary>
        private readonly Dictionary<PopupConfig, IPopup> popups = new Dictionary<PopupConfig, IPopup>();
        private PopupConfig currentPopup;
        private IEventService eventService;

        [Inject]
        private IConnectionService connectionService;
        [Inject]
        private IBlockadeService blockadeService;
        [Inject]
        private IPopupFactory factory;
        [Inject]
        private PopupContainer popupContainer;

        [Inject]
        public PopupManager(IEventService eventService) {
            this.eventService = eventService;
            eventService.Persistent.AddEventHandler<PopupClosedEvent>(OnPopupClosed);

            // We listen for Popup blockade clearing and onSceneChange
            eventService.Persistent.AddEventHandler<StopBlockadeEvent>(ShowNextIfNoneVisible);
            eventService.Persistent.AddEventHandler<SceneEventLoadingStarted>(OnSceneChange);
        }

        public void Enqueue(PopupConfig config) {
            // Rejects null and any config whose Type is already queued. ForceEnqueue skips the
            // type check, but AddToQueue still refuses the same instance twice.
            if (config != null && !queue.Any(queued => queued.Type == config.Type)) {
                ForceEnqueue(config);
            }
        }

        public void ForceEnqueue(PopupConfig config) {
            AddToQueue(config);
            SortQueue();

            ShowNextIfNoneVisible(null);
        }

        public void EnqueueInFront(PopupConfig config) {
            // The priority is raised but the queue is not re-sorted here. Appending makes the
            // config last, so NextPopUp picks it once the current popup is hidden.
            ChangePopUpToHighestPriority(ref config);

            AddToQueue(config);
            // Hides the current popup but keeps it queued, and the hide callback then shows the
            // new last entry. With no current popup, it shows directly.
            HideCurrentPopupIfAny();
        }

        // SECTION: Core functionality
        private void OnPopupClosed(PopupClosedEvent gameEvent) {
            IPopup popup = gameEvent.Popup;
            PopupConfig config = popup.PopupConfig;

            // Ignores close events from popups that aren't current, so a stray close can't advance
            // the queue.
            if(currentPopup == config) {
                currentPopup = null;
                queue.Remove(config);
                popups.Remove(config);

                if (popup.NextPopup != null) {
                    EnqueueInFront(popup.NextPopup);
                } else {
                    ShowNextIfNoneVisible(null);
                }
            } else {
                Debug.LogWarningFormat("OnPopupClosed: Popup {0} is not the active popup", gameEvent.Popup.GameObject);
            }
        }

        private void AddToQueue(PopupConfig config) {
            if (CheckPopUpConfig(config)) {
                queue.Add(config);

                eventService.Dispatch<PopupEnqueuedEvent>(e => e.PopupConfig = config);
            }
        }

        private void ChangePopUpToHighestPriority(ref PopupConfig config) {
            if (CheckPopUpConfig(config)) {
                config.Priority = PopupPriority.ManagerEnforcedHighest;
            }
        }

        private bool CheckPopUpConfig(PopupConfig config) {
            // Compares references, not Type, so two distinct configs of the same type can both be
            // queued.
            return config != null && !queue.Contains(config);
        }

        private void SortQueue() {
            queue.SortOn(element => element.Priority);
        }

        private void ShowNextIfNoneVisible(StopBlockadeEvent blockadeEvent) {
            // A null event comes from an internal call and always proceeds; a real blockade event
            // proceeds only if it includes the Popups blockade.
            if (blockadeEvent == null || blockadeEvent.Contains(BlockadeType.Popups)) {
                if (currentPopup == null && queue.Count > 0) {
                    currentPopup = queue[NextPopUp];

                    if (!factory.GetDefinitionByType(currentPopup.Type).Toast) {
                        EnableOverlay();
                    }

                    ValidateAndShow(currentPopup);
                } else if (queue.Count == 0) {
                    DisableOverlay();
                    eventService.Dispatch<PopupQueueClearedEvent>();
                }
            }
        }

        // SECTION: Helper functions for ShowNextIfNoneVisible
        // Determine if it is valid to display a popup
        private void ValidateAndShow(PopupConfig config) {
            IPopup popup;

            // A config that already has an instance was hidden earlier by EnqueueInFront, so it is
            // simply displayed again.
            if (popups.TryGetValue(config, out popup)) {
                popup.Display();
            } else {
                IPopupDefinition popupDefinition = factory.GetDefinitionByType(config.Type);

                if (popupDefinition.RequiresConnectivity) {

                    // Runs when the ping answers. If the scene changed or another popup became
                    // current, currentPopup differs and nothing is created.
                    System.Action<bool> connectionCheck = (connected) => {
                        // Check if we're still showing this popup.
                        if (config == currentPopup) {
                            // Check if connection is still valid
                            if (!connected) {
                                eventService.Dispatch<PopupSkippedEvent>(e => e.PopupConfig = config);
                                // Puts a NoConnectionPopupConfig in the failed config's queue slot
                                // and makes it current. The queue order stays the same, and the
                                // no-connection popup closes like any other.
                                queue[queue.IndexOf(config)] = currentPopup = new NoConnectionPopupConfig();
                            }

                            CreateAndShow(currentPopup);
                        }
                    };

                    connectionService.Ping(connectionCheck);

                } else {
                    CreateAndShow(config);
                }
            }
        }

        // Creates a popup and then calls InitializeAndShowPopup
        private void CreateAndShow(PopupConfig config) {
            Future<GameObject> popupPrefab = factory.Create(config);
            popupPrefab.WithValue(popup => {
                InitializeAndShowPopup(config, popup);
            });
        }

        private void InitializeAndShowPopup(PopupConfig config, GameObject popup) {
            IPopup popupController = popup.GetComponent<IPopup>();
            // Recorded before Setup and Display so that CurrentPopup and a later redisplay can
            // find this instance.
            popups.Add(config, popupController);

            popup.transform.SetParent(popupContainer.transform, false);
            popupController.Setup(config);
            popupController.Display();
        }

        private void HideCurrentPopupIfAny() {
            IPopup popup;

            // Skips a popup that is already hiding, so its pending hide callback isn't replaced.
            if (currentPopup != null && popups.TryGetValue(currentPopup, out popup) && !popup.Hiding) {
                PopupConfig current = currentPopup;

                popup.Hide(() => {
                    // Acts only if nothing else became current while the hide animation ran.
                    if (current == currentPopup) {
                        currentPopup = null;
                        // Deactivated, not destroyed, so the instance stays in popups for reuse.
                        popup.GameObject.SetActive(false);
                        ShowNextIfNoneVisible(null);
                    }
                });
            } else {
                ShowNextIfNoneVisible(null);
            }
        }

        private void EnableOverlay() {
            Showing = true;

            blockadeService.Add(this);
            popupContainer.ShowOverlay();
        }

        private void DisableOverlay() {
            popupContainer.HideOverlay();
            blockadeService.Remove(this);

            Showing = false;
        }

        private void OnSceneChange() {
            // Cleans up and destroys every instance; queued configs without an instance are just
            // dropped with the queue.
            currentPopup = null;
            foreach (IPopup popup in popups.Values) {
                popup.PopupConfig.Cleanup();
                Object.Destroy(popup.GameObject);
            }
            popups.Clear();
            queue.Clear();

            DisableOverlay();
        }
    }
}
