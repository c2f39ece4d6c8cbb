/*
 * Drives a map object through a fixed sequence of steps across repeated Update calls. Start looks
 * the object up and clears its saved option. Update then shows the object and waits for its
 * GameObject to be active before opening the object selection menu. It waits for the menu's
 * current id to become empty, then plays the show animation and waits for it to finish. IsDone
 * reports true at the Finish state, or at once if the object was never found. FastForward skips
 * the scene work and writes the visible state and first selection straight into the user state.
 */
using System;
using AldeTix.Map;
using AldeTix.Scripts.MapObjects;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Commands {

	public class ActivateObjectSettingMenuAndWaitForItCommand : Command {
		/// <summary>
		/// Id used both to find the scene object and to index GameData.UserState.MapObjects, so it
		/// must exist in both places.
		/// </summary>
		private readonly string objectToShowId;

		/// <summary>
		/// Scene object resolved in Start; it may be null, which IsDone treats as an immediate
		/// finish.
		/// </summary>
		private MapObject newMapObject;

		/// <summary>
		/// Current step of the sequence; Start sets it to HideOld and Update only moves it forward,
		/// ending at Finish.
		/// </summary>
		private UnlockMapObjectSequenceIds state;


		public ActivateObjectSettingMenuAndWaitForItCommand(string argObjectToShowId) {
			objectToShowId = argObjectToShowId;
		}

		public override void Start() {
			// Start must run before Update, since Update and IsDone both read this field and the
			// state set below.
			newMapObject = MapObjectsController.Instance.Get(objectToShowId);
			
			// Here we are resetting the current selection whether it is building or object or something else
			GameData.UserState.MapObjects[objectToShowId].ResetOption();
			
			// Intro animation
			state = UnlockMapObjectSequenceIds.HideOld;
		}

		/// <summary>
		/// Each case does one step per call, so the full sequence spans at least four Update calls.
		/// </summary>
		public override void Update() {
			switch(state) {

				// Despite the state's name, this step shows the object; it advances to ShowNew
				// even when the object is missing.
				case UnlockMapObjectSequenceIds.HideOld:                    
					if (newMapObject) {
						newMapObject.Show();
					}
					state = UnlockMapObjectSequenceIds.ShowNew;
					break;

				case UnlockMapObjectSequenceIds.ShowNew:
					// Waits until the object's GameObject is active before opening the menu, so
					// the menu is only opened for an object that is actually shown.
					if (newMapObject && newMapObject.gameObject.activeSelf) {
						state = UnlockMapObjectSequenceIds.SelectOption;

						// Activate the selection menu
						UIManager.Instance.ActivateObjectSelectionMenu(true, true, objectToShowId);
					}
					break;

				case UnlockMapObjectSequenceIds.SelectOption:
					// An empty CurrentMapObjectId on the menu is taken as the signal that the
					// player has finished choosing.
					if (string.IsNullOrEmpty(UIManager.Instance.objectSelectionMenu.CurrentMapObjectId)) {
						state = UnlockMapObjectSequenceIds.PlayShowAnimationForNew;
						
						if (newMapObject) {
							newMapObject.PlayShow(); // Playing the building animation
						}
					}
					break;

				case UnlockMapObjectSequenceIds.PlayShowAnimationForNew:
					// The state stays here while the show/hide animation is playing; the unified
					// Unity bool check also keeps it here if the object was destroyed.
					if (newMapObject && !newMapObject.IsShowHideAnimationPlaying()) { // Wait the building to be raised                        
						state = UnlockMapObjectSequenceIds.Finish;
					}
					break;
				// Terminal state; IsDone reports true from here.
				case UnlockMapObjectSequenceIds.Finish:
					break;

				// Reached only for enum values this switch does not list.
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Checked on every poll, so the missing-object error is logged each time IsDone is read,
		/// not just once.
		/// </summary>
		public override bool IsDone {
			get {
				// Uses Unity's overloaded ==, so an object that was destroyed also counts as null
				// here.
				if (newMapObject == null) {
					Debug.LogError(string.Format("QT: {0}: MapObject '{1}' not found, the command will be force-finished to let the sequence continue somehow.", GetType().Name, objectToShowId));
					return true;
				}

				return state == UnlockMapObjectSequenceIds.Finish;
			}
		}

		/// <summary>
		/// Writes Visible and selection 0 into the saved state without touching the scene object or
		/// the state field.
		/// </summary>
		public override void FastForward() {
			GameData.UserState.MapObjects[objectToShowId].Visibility = MapObjectStates.Visible;
			GameData.UserState.MapObjects[objectToShowId].CurrentSelection = 0;

			Debug.LogFormat("FastForward: Object '{0}' to state '{1}'", objectToShowId, GameData.UserState.MapObjects[objectToShowId].Visibility);
		}
	}
}
