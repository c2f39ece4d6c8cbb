/*
 * Replaces one map object with a choice among three through the object selection menu. Start sets
 * the state to HideOld; the first Update moves to SelectOption, hides the HUD instantly and raises
 * the menu request. The state then waits in SelectOption until the menu's OnConfirm callback
 * destroys the old object and moves it to PlayShowAnimationForNew. Update then polls until the
 * option recorded by OnOptionSelected is loaded and visible, and sets Finish. FastForward skips
 * the menu and writes user state directly: the old object becomes not visible and the first option
 * becomes visible with selection 0.
 */
using System;
using DG.Tweening;
using Selrolor.AldeTix.QuestsTool.Internal;
using AldeTix;
using AldeTix.Map.UI;
using AldeTix.Map.UI.MapObjectSelectionMenu;
using AldeTix.Scripts.MapObjects;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ReplaceMapObjectAndWaitForItCommand : Command
    {
        private readonly string objectToHideId;
        private readonly string[] objectsToSelectFromToShowIds;
        private UnlockMapObjectSequenceIds state;
        /// <summary>
        /// Starts at 0 and is set only by the menu's OnOptionSelected callback, so with no
        /// selection event the first id is the one awaited.
        /// </summary>
        private int currentSelectionIndex;

        public ReplaceMapObjectAndWaitForItCommand(
            string argObjectToHideId,
            string[] argObjectsToSelectFromToShowIds)
        {
            objectToHideId = argObjectToHideId;
            objectsToSelectFromToShowIds = argObjectsToSelectFromToShowIds;

            // Only logs; construction goes on with the array as given, and later code indexes it
            // as [0] and by the selected index.
            if (objectsToSelectFromToShowIds == null || objectsToSelectFromToShowIds.Length != 3)
                Debug.LogError(
                    string.Format(
                        "Provided amount of map objects ('{0}') to show is different than 3. It should always be 3. Objects: '{1}'",
                        objectsToSelectFromToShowIds == null ? 0 : objectsToSelectFromToShowIds.Length, argObjectToHideId));
        }

        public override void Start()
        {
            this.state = UnlockMapObjectSequenceIds.HideOld;
        }

        public override void Update()
        {
            switch (this.state)
            {
                // HideOld and ShowNew share one branch. Moving to SelectOption before raising the
                // request means the request is sent once, even though Update runs every frame.
                case UnlockMapObjectSequenceIds.HideOld:
                case UnlockMapObjectSequenceIds.ShowNew:
                    state = UnlockMapObjectSequenceIds.SelectOption;
                    Singleton<SequenceManager>.Instance.AnimateHUDVisibility(OutgameHudState.Hidden, instant: true);
                    if (ObjectSelectionMenuRequest.Event != null)
                    {
                        ObjectSelectionMenuRequest.Event(new ObjectSelectionMenuRequest
                        {
                            OnShown = ()=>
                            {
                                // The old object is removed as soon as the menu is shown, and
                                // OnConfirm repeats the removal.
                                Singleton<MapObjectsController>.Instance.DestroyIfLoaded(objectToHideId);

                            },
                            OnCancel = null,
                            IdsOfObjectsToShow = objectsToSelectFromToShowIds,
                            OnOptionSelected = (index =>
                            {
                                 currentSelectionIndex = index;
                            }),
                            OnConfirm = () =>
                            {
                                Singleton<MapObjectsController>.Instance.DestroyIfLoaded(objectToHideId);
                                // This callback is the only way out of SelectOption, whose branch
                                // does nothing.
                                state = UnlockMapObjectSequenceIds.PlayShowAnimationForNew;
                            },
                            ShowCancel = false,
                            IdOfPreviouslyVisibleObject = objectsToSelectFromToShowIds[0]
                        });
                    }

                    break;
                case UnlockMapObjectSequenceIds.SelectOption:
                    break;
                       case UnlockMapObjectSequenceIds.PlayShowAnimationForNew:
                    // For example, a selection index of 2 waits for the third id in the array to
                    // be loaded and visible.
                    if (Singleton<MapObjectsController>.Instance.IsLoadedAndVisible(
                        this.objectsToSelectFromToShowIds[this.currentSelectionIndex]))
                    {
                        state = UnlockMapObjectSequenceIds.Finish;
                    }

                    break;
                case UnlockMapObjectSequenceIds.Finish:
                    break;
                default:
                    // Any state value outside the listed cases throws.
                    throw new ArgumentOutOfRangeException();
            }
        }

        public override bool IsDone => state == UnlockMapObjectSequenceIds.Finish;

        public override void FastForward()
        {
            GameData.UserState.MapObjects[objectToHideId].Visibility = MapObjectStates.NotVisible;
            // Fast-forward always picks option 0, whatever a player would have chosen.
            GameData.UserState.MapObjects[objectsToSelectFromToShowIds[0]].Visibility = MapObjectStates.Visible;
            GameData.UserState.MapObjects[objectsToSelectFromToShowIds[0]].CurrentSelection = (long)0;
            Debug.LogFormat("FastForward: Object '{0}' to state '{1}'", objectToHideId,
                GameData.UserState.MapObjects[objectToHideId].Visibility.ToString());
            Debug.LogFormat("FastForward: Object '{0}' to state '{1}'", objectsToSelectFromToShowIds[0],
                GameData.UserState.MapObjects[objectsToSelectFromToShowIds[0]].Visibility.ToString());
        }
    }
}
