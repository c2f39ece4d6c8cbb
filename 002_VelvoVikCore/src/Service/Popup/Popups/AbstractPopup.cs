/*
 * Base behaviour for all popups, typed by the config subclass each one expects. The manager calls
 * Setup, then Display, which plays the Show trigger and dispatches PopupDisplayedEvent. Close and
 * Affirmative both hide with OnCloseComplete as the callback. That callback runs the matching
 * action list, cleans up the config, dispatches PopupClosedEvent and destroys the object. The
 * manager's plain Hide stores only its own callback, and OnHideComplete runs whichever callback is
 * stored.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Component;
using VelvoVik.Core.Service.Popup.Config;
using VelvoVik.Core.Service.Popup.Events;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Popup.Popups {
    // Generic version of this class is used by concrete popups
    // in order to inject an appropriate config type.
    [ExecuteInEditMode]
    public abstract class AbstractPopup<ConfigType> : UnityCoreBehaviour, IPopup
        where ConfigType : PopupConfig {

        public PopupConfig PopupConfig {
            get {
                return Config;
            }
        }

        /// <summary>
        /// Copied from config.Next in Setup; PopupManager enqueues it in front after this popup
        /// closes.
        /// </summary>
        public PopupConfig NextPopup { get; protected set; }

        public GameObject GameObject {
            get {
                return gameObject;
            }
        }

        public bool Hiding { get; private set; }

        protected ConfigType Config { get; private set; }

        protected UnityEngine.Transform ChildContainerTransform {
            get {
                return childContainer.transform;
            }
        }

        [SerializeField]
        private GameObject childContainer;

        [Inject]
        protected IEventService eventService;

        protected Animator animator;

        private bool affirmativeClick;

        private Action callback;

        public virtual void Setup(PopupConfig config) {
            // Throws InvalidCastException if the config isn't ConfigType or a subclass, so a
            // prefab must be paired with a matching config type.
            Config = (ConfigType) config;
            NextPopup = config.Next;
        }

        public virtual void Display() {
            gameObject.SetActive(true);

            Hiding = false;
            animator.SetTrigger("Show");

            eventService.Dispatch<PopupDisplayedEvent>(e => e.Popup = this);
        }

        public virtual void Affirmative() {
            affirmativeClick = true;
            Close();
        }

        public virtual void Close() {
            Hide(OnCloseComplete);
        }

        public virtual void Hide(Action action) {
            // Replaces any callback still pending from an earlier Hide.
            callback = action;
            Hiding = true;
            animator.SetTrigger("Hide");
        }

        // Can override this to listen for the popup show event
        protected virtual void OnShowComplete() {
        }

        // Can override this to listen for the popup hide event, you must call base.OnHideComplete().
        protected virtual void OnHideComplete() {
            Hiding = false;
            callback.SafeInvoke();
            callback = null;
        }

        private void OnCloseComplete() {
            // Affirmative sets the flag before calling Close, so only that path runs
            // affirmativeActions; any other Close runs closeActions.
            List<Action> actions = affirmativeClick ? Config.affirmativeActions : Config.closeActions;
            ProcessActions(actions);

            Config.Cleanup();
            // Dispatched before Destroy so handlers still get a live object; for example,
            // BasePopupEvent.ItemID reads the object's name.
            eventService.Dispatch<PopupClosedEvent>(e => e.Popup = this);

            Destroy(gameObject);
        }

        protected virtual void Awake() {
            // Both start inactive; Display activates the popup object later.
            childContainer.SetActive(false);
            gameObject.SetActive(false);

            animator = GetComponent<Animator>();
        }

        private void ProcessActions(List<Action> actions) {
            if (actions != null) {
                foreach (Action action in actions) {
                    action();
                }
            }
        }
    }
}
