/*
 * A scene object whose visibility and selected version are persisted in
 * GameData.UserState.MapObjects under its Id. It passes every show, hide and animation request to
 * the IAnimationController components found beneath it. Awake gathers those controllers first and
 * then restores the stored state, so the saved record decides whether the object starts active.
 * Each show or hide path writes Visible or NotVisible, together with CurrentVersion, back to the
 * record through SetStateForVisibility. ApplyVersion also raises a bonus event entity for the
 * chosen version.
 */
using System.Runtime.InteropServices;
using Facebook.Unity;
using AldeTix.Scripts.MapObjects;
using AldeTix.Services;
using AldeTix.UI;
using UnityEngine;

namespace AldeTix.Scripts.MapObjects
{
    public abstract class MapObject : MonoBehaviour
    {
        [SerializeField] private Sprite icon;
        [SerializeField] private Sprite editModeIcon;
        
        /// <summary>
        /// Filled once in Awake from this object and its active children; every Show, Hide and Play
        /// call loops over this array.
        /// </summary>
        protected IAnimationController[] animationControllers;

        [SerializeField] private string MapObjectId;
        [SerializeField] private string[] selectionMenuIds;
        /// <summary>
        /// Read only when the stored visibility is NotSpecified.
        /// </summary>
        [SerializeField] public bool visibleByDefault = true;
        
        public Sprite Icon { get => icon; }
        public Sprite EditModeIcon { get => editModeIcon; }
        public bool IsControlledBySelectionMenu { get; set; } = false;
        public bool VersionApplied { get; private set; }
        public int CurrentVersion { get; private set; }
        /// <summary>
        /// An empty MapObjectId falls back to the GameObject name, so Id already works in Awake,
        /// before Start copies the name into the field.
        /// </summary>
        public string Id { get => string.IsNullOrEmpty(MapObjectId) ? gameObject.name : MapObjectId;}
        public string[] SelectionMenuIds => selectionMenuIds;
        public bool IsVisible { get; private set; }

        /// <summary>
        /// Visibility is restored in Awake, which runs before Start; the lookup below uses Id,
        /// which falls back to the object name.
        /// </summary>
        private void Awake() {
            animationControllers = GetComponentsInChildren<IAnimationController>();
            LoadAndApplyVisibilityState();
        }

        private void Start()
        {
            // After this, MapObjectId is never empty; ApplyVersion builds its item id from this
            // field rather than from Id.
            if (string.IsNullOrEmpty(MapObjectId))
            {
                MapObjectId = gameObject.name;
            }
            
            // A serialized id that differs from the name only logs a yellow warning, and it stays
            // the object's Id.
            if (MapObjectId != gameObject.name)
            {
                Debug.LogFormat(gameObject, "<color=yellow>Id '{0}' != Object Name '{1}'</color>", MapObjectId, gameObject.name);
            }
        }

        /// <summary>
        /// Stored NotVisible or Visible wins; NotSpecified means the player never changed it, so
        /// visibleByDefault decides.
        /// </summary>
        private void LoadAndApplyVisibilityState()
        {
            var state = GameData.UserState.MapObjects[Id];
            if (state.Visibility == MapObjectStates.NotVisible)
            {
                IsVisible = false;
                gameObject.SetActive(false);
            }
            else if (state.Visibility == MapObjectStates.Visible)
            {
                IsVisible = true;
                // Show writes Visible and the loaded selection back to the record and activates
                // the GameObject.
                ShowLatestSelectedVersion();
                VersionApplied = true;
            }
            else if (state.Visibility == MapObjectStates.NotSpecified)
            {
                // Showing goes through Show, which stores Visible, so after the first visible load
                // the record is no longer NotSpecified; a hidden default leaves the record
                // untouched.
                IsVisible = visibleByDefault;
                gameObject.SetActive(IsVisible);
                if (IsVisible)
                {
                    ShowLatestSelectedVersion();
                }
            }
        }

        /// <summary>
        /// Persists the visibility together with CurrentVersion, so every show or hide also saves
        /// the version currently shown.
        /// </summary>
        private void SetStateForVisibility(bool value)
        {
            IsVisible = value;
            GameData.UserState.MapObjects[Id].Visibility = IsVisible ? MapObjectStates.Visible : MapObjectStates.NotVisible;
            GameData.UserState.MapObjects[Id].CurrentSelection = CurrentVersion;
        }

        /// <summary>
        /// Example: MapObjectId "Bench" and version 2 raise a bonus event with itemId "Bench_2",
        /// balance 1 and quantity 1, then store 2 as the selection. Nothing is shown here; the new
        /// version reaches the controllers on the next Show call.
        /// </summary>
        public void ApplyVersion(int version = 0)
        {
            var contextState = Contexts.sharedInstance.state;
            contextState.CreateEntity().AddGameBonusEvent(new GameBonusEventData()
            {
                itemId = $"{MapObjectId}_{version}",
                itemBal = 1, 
                itemQty = 1
            });
            CurrentVersion = version;
            GameData.UserState.MapObjects[Id].CurrentSelection = CurrentVersion;
            VersionApplied = true;
        }


        public void Hide()
        {
            gameObject.SetActive(false);
            SetStateForVisibility(false);
            foreach (var controller in animationControllers)
            {
                controller.Hide();
            }
        }

        public void ShowLatestSelectedVersion()
        {
            // Reads the persisted selection before Show, so the controllers receive the saved
            // version rather than whatever CurrentVersion held before.
            CurrentVersion = (int) GameData.UserState.MapObjects[Id].CurrentSelection;
            Show();
        }

        public void Show(int version)
        {
            CurrentVersion = version;
            Show();
        }
        
        public void Show()
        {
            gameObject.SetActive(true);
            SetStateForVisibility(true);
            foreach (var controller in animationControllers)
            {
                controller.Show(CurrentVersion);
            }
        }

        /// <summary>
        /// Unlike Hide, the GameObject stays active so the controllers can play their hide
        /// animation; only the stored state changes at once.
        /// </summary>
        public void PlayHide()
        {
            SetStateForVisibility(false);

            foreach (var controller in animationControllers)
            {
                controller.PlayHide();
            }
        }

        /// <summary>
        /// Activation comes before the controllers are called, so their show animations run on an
        /// active object.
        /// </summary>
        public void PlayShow()
        {
            gameObject.SetActive(true);
            SetStateForVisibility(true);

            foreach (var controller in animationControllers)
            {
                controller.PlayShow(CurrentVersion);
            }
        }

        /// <summary>
        /// Stores the object as visible without activating the GameObject.
        /// </summary>
        public void PlayCustomAnimation(string animationKey)
        {
            SetStateForVisibility(true);
            foreach (var controller in animationControllers)
            {
                controller.PlayCustomAnimation(animationKey);
            }
        }

        /// <summary>
        /// True when at least one controller reports a running show or hide animation; false when
        /// there are no controllers.
        /// </summary>
        public bool IsShowHideAnimationPlaying()
        {
            bool isPlaying = false;
            foreach (var controller in animationControllers)
            {
                if (controller.ShowHideAnimationIsPlaying())
                {
                    isPlaying = true;
                }
            }

            return isPlaying;
        }
    }
}
