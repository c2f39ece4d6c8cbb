/*
 * Drives the menu for choosing a version of one map object. UpdateData stores the object id, fills
 * the option buttons with that object's icons, highlights the saved selection and marks the object
 * as controlled by the menu. When the menu is enabled it wires its buttons and previews the saved
 * choice, and each option press previews that version on the object. Accept applies the last
 * previewed version and cancel restores the latest selected one; both clear the id, release the
 * object and close the menu through UIManager. UpdateData must set the id before the menu is
 * enabled.
 */
using Selrolor.Helpers;
using AldeTix.Scripts.MapObjects;
using AldeTix.Scripts.UI;
using AldeTix.Services;
using UnityEngine;

namespace AldeTix.Map.UI
{
    public class ObjectSelectionMenu : BaseUI
    {
        public GenericAction OnSelectionClick;
        public GenericAction OnConfirmationClick;

        UIButton cancelButton;
        UIButton acceptButton;
        public PickUIButton[] optionButtons;

        /// <summary>
        /// Id of the object being edited; it is null from accept or cancel until the next
        /// UpdateData.
        /// </summary>
        string currentMapObjectId;
        /// <summary>
        /// Id of the option last previewed, which accept applies; UpdateData resets it to 0.
        /// </summary>
        int currentIdSelection;

        /// <summary>
        /// Bounds the icon size in SetButtonsIconSize: wide icons get this width and the others get
        /// maxIconImageHeight.
        /// </summary>
        [Space] [SerializeField] private float maxIconImageWidth = 300;
        [SerializeField] private float maxIconImageHeight = 250;

        public string CurrentMapObjectId
        {
            get { return currentMapObjectId; }
        }

        protected override void Setup()
        {
            cancelButton = GetUIComponent<UIButton>("CancelButton");
            acceptButton = GetUIComponent<UIButton>("OkButton");

            transform.position.Set(0.0f, -150.0f, 0.0f);

            SetVisible(false);
        }

        private void OnEnable()
        {
            cancelButton.AddPressedListener(OnCancel);
            acceptButton.AddPressedListener(OnAccept);
            foreach (var button in optionButtons)
            {
                button.AddPressedListener(OnOptionPressed);
            }

            // Presses the button at the saved selection's index, which previews and highlights it,
            // plays the sound and fires OnSelectionClick. The saved value is used as an array
            // index, so it must lie within optionButtons.
            if (optionButtons.Length > 0)
            {
                OnOptionPressed(optionButtons[(int) GameData.UserState.MapObjects[CurrentMapObjectId].CurrentSelection]);
            }
        }

        private void OnDisable()
        {
            cancelButton.RemoveAllPressedListeners();
            acceptButton.RemoveAllPressedListeners();
            foreach (var button in optionButtons)
            {
                button.RemoveAllPressedListeners();
            }

            // When the menu closes over the edit mode dialog, that dialog is shown again.
            if (Singleton<UIManager>.Instance && Singleton<UIManager>.Instance.OpenedDialog != null &&
                Singleton<UIManager>.Instance.OpenedDialog is EditModeDialog)
            {
                (Singleton<UIManager>.Instance.OpenedDialog as EditModeDialog).Show();
            }
        }

        // Button Events
        private void OnAccept()
        {
            ValidateMapObjectId();

            MapObject mapObject = Singleton<MapObjectsController>.Instance.Get(currentMapObjectId);
            
            // The object is fetched before the id is cleared. ApplyVersion runs last, after the
            // menu has closed and the confirmation event has fired, and it uses
            // currentIdSelection, which is not reset here.
            mapObject.Show();
            mapObject.IsControlledBySelectionMenu = false;
            
            currentMapObjectId = null;
            Singleton<UIManager>.Instance.ActivateObjectSelectionMenu(false);
            
            GenericEventHandlerHelper.Fire(OnConfirmationClick);
            
            mapObject.ApplyVersion(currentIdSelection);
        }

        public void UpdateData(bool active, string mapObjectId)
        {
            currentIdSelection = 0;
            currentMapObjectId = mapObjectId;

            var currentSelectionId = (int) GameData.UserState.MapObjects[mapObjectId].CurrentSelection;

            SetMenuButtons(mapObjectId);
            UpdateBackgroundIconForButtons(currentSelectionId);

            Singleton<MapObjectsController>.Instance.Get(mapObjectId).IsControlledBySelectionMenu = true;
        }

        private void SetMenuButtons(string mapObjectId)
        {
            Sprite[] menuSelectionIcons = ServiceRegistry.Get<MapObjectService>().GetIconsSelection(mapObjectId);

            // With five buttons and three icons, the first three are shown and the last two are
            // hidden; icons beyond the button count are ignored.
            for (int i = 0; i < optionButtons.Length; i++)
            {
                if (i < menuSelectionIcons.Length)
                {
                    optionButtons[i].gameObject.SetActive(true);
                    optionButtons[i].Icon.sprite = menuSelectionIcons[i];
                    optionButtons[i].Icon.SetNativeSize();
                    SetButtonsIconSize(i);
                }
                else
                {
                    optionButtons[i].gameObject.SetActive(false);
                }
            }
        }

        private void SetButtonsIconSize(int i)
        {
            var iconSize = optionButtons[i].Icon.rectTransform.sizeDelta;

            // After SetNativeSize, scales the icon to fit while keeping its aspect: 600x300
            // becomes 300x150, 200x400 becomes 125x250, and small icons are scaled up the same
            // way.
            if (optionButtons[i].Icon.rectTransform.sizeDelta.x > iconSize.y)
            {
                Vector2 newSizeDelta = new Vector2(maxIconImageWidth, (maxIconImageWidth / iconSize.x) * iconSize.y);
                optionButtons[i].Icon.rectTransform.sizeDelta = newSizeDelta;
            }
            else
            {
                Vector2 newSizeDelta = new Vector2((maxIconImageHeight / iconSize.y) * iconSize.x, maxIconImageHeight);
                optionButtons[i].Icon.rectTransform.sizeDelta = newSizeDelta;
            }
        }

        private void UpdateBackgroundIconForButtons(int currentSelection)
        {
            foreach (var button in optionButtons)
            {
                // Only the button whose id equals the selection gets the selected background.
                button.UpdateBackgroundIcon(button.id == currentSelection);
            }
        }

        private void OnOptionPressed(PickUIButton button)
        {
            ValidateMapObjectId();
            currentIdSelection = button.id;

            MapObject mapObject = Singleton<MapObjectsController>.Instance.Get(currentMapObjectId);
            mapObject.Show(currentIdSelection);
            UpdateBackgroundIconForButtons(currentIdSelection);

            AudioController.PlaySound(
                false,
                "SFX_Asset_Select"
            );

            GenericEventHandlerHelper.Fire(OnSelectionClick);
        }

        private void OnCancel()
        {
            // Closes the menu before reverting the object to its latest selected version.
            Singleton<UIManager>.Instance.ActivateObjectSelectionMenu(false);

            ValidateMapObjectId();

            MapObject mapObject = Singleton<MapObjectsController>.Instance.Get(currentMapObjectId);
            mapObject.ShowLatestSelectedVersion();
            Singleton<MapObjectsController>.Instance.Get(currentMapObjectId).IsControlledBySelectionMenu = false;
            
            currentMapObjectId = null;
        }

        public void SetCancelButtonVisibility(bool visible)
        {
            cancelButton.gameObject.SetActive(visible);
        }

        private void ValidateMapObjectId()
        {
            // Only logs; callers carry on and look up the object with the empty id.
            if (string.IsNullOrEmpty(currentMapObjectId))
            {
                Debug.LogError("Map object id is null when something is expected!");
            }
        }

        public void Show()
        {
            // While the quests tool is playing, the back button does not cancel the menu; each
            // Hide removes one subscription.
            if (!Selrolor.AldeTix.QuestsTool.QuestsTool.Instance.IsPlaying)
            {
                BackButtonListenerSystem.OnBackButton += OnCancel;
            }
        }

        public void Hide()
        {
            BackButtonListenerSystem.OnBackButton -= OnCancel;
        }
    }
}
