/*
 * Lets the player pick one of three map object variants from the selection menu, then waits for
 * the chosen one to finish its show animation. Start hides the HUD and raises the menu request.
 * The menu callbacks store the chosen index and, on confirm, advance the state. Update then polls
 * the chosen object until its show-hide animation stops, which sets Finish and makes IsDone true.
 * FastForward instead marks the first id visible with selection 0 in saved state.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands {
    using System;
    using global::AldeTix.Scripts.MapObjects;
    using global::AldeTix.Map.UI;
    using global::AldeTix.Map.UI.MapObjectSelectionMenu;
    using UnityEngine;

    public class PlaceNewMapObjectAndWaitForItCommand : Command
    {
        private readonly string[] objectsToSelectFromToShowIds;
        private UnlockMapObjectSequenceIds state;
        int currentSelectionIndex;

        public PlaceNewMapObjectAndWaitForItCommand(string[] argObjectsToSelectFromToShowIds)
        {
            this.objectsToSelectFromToShowIds = argObjectsToSelectFromToShowIds;

            // A wrong count is only logged; construction goes on with the array as given.
            if (this.objectsToSelectFromToShowIds == null || this.objectsToSelectFromToShowIds.Length != 3)
                Debug.LogError("Provided amount of map objects to show is different than 3. It should always be 3.");
        }

        public override void Start()
        {
            this.state = UnlockMapObjectSequenceIds.SelectOption;

            Singleton<SequenceManager>.Instance.AnimateHUDVisibility(OutgameHudState.Hidden, false);

            // With no subscriber to the request event, no menu opens and the state stays
            // SelectOption, in which Update does nothing.
            if (ObjectSelectionMenuRequest.Event == null)
            {
                return;
            }

            // The menu shows all the ids, offers no cancel, and treats the first id as the object
            // visible before the choice.
            ObjectSelectionMenuRequest.Event(new ObjectSelectionMenuRequest
            {
                OnCancel = null,
                IdsOfObjectsToShow = this.objectsToSelectFromToShowIds,
                OnOptionSelected = (index) =>
                {
                    // Each selection overwrites the index. If confirm comes with no selection, the
                    // field keeps its default of 0, the first id.
                    this.currentSelectionIndex = index;
                },
                OnConfirm = () => 
                {
                    this.state = UnlockMapObjectSequenceIds.PlayShowAnimationForNew;
                },
                ShowCancel = false,
                IdOfPreviouslyVisibleObject = this.objectsToSelectFromToShowIds[0]
            });
        }

        public override void Update()
        {
            switch (this.state)
            {
                case UnlockMapObjectSequenceIds.HideOld:
                case UnlockMapObjectSequenceIds.ShowNew:

                // HideOld, ShowNew and SelectOption all fall through to the same break, so waiting
                // for the menu does no work per frame.
                case UnlockMapObjectSequenceIds.SelectOption:
                    break;
                case UnlockMapObjectSequenceIds.PlayShowAnimationForNew:
                    // For ids {a, b, c} and a confirmed index of 2 this looks up c; a null result
                    // just repeats the lookup on the next Update.
                    MapObject newObject = Singleton<MapObjectsController>.Instance.Get(this.objectsToSelectFromToShowIds[this.currentSelectionIndex]);
                    if (newObject != null)
                    {

                        if (!newObject.IsShowHideAnimationPlaying())
                        {
                            this.state = UnlockMapObjectSequenceIds.Finish;
                        }
                    }
                    break;

                case UnlockMapObjectSequenceIds.Finish:
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public override bool IsDone
        {
            get { return this.state == UnlockMapObjectSequenceIds.Finish; }
        }

        public override void FastForward()
        {
            // Only the first id is touched, with selection 0, whatever the player would have
            // chosen.
            GameData.UserState.MapObjects[this.objectsToSelectFromToShowIds[0]].Visibility = MapObjectStates.Visible;
            GameData.UserState.MapObjects[this.objectsToSelectFromToShowIds[0]].CurrentSelection = 0;
            Debug.LogFormat("FastForward: Object '{0}' to state '{1}'",
                this.objectsToSelectFromToShowIds[0], GameData.UserState.MapObjects[this.objectsToSelectFromToShowIds[0]].Visibility.ToString()  );
        }
    }
}
