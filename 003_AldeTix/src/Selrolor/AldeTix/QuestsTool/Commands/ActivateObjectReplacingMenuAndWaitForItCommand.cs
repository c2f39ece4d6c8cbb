/*
 * Swaps two map objects step by step. Start looks both up by id and hides the old one. Each Update
 * then advances a state machine that shows the new object, opens the object selection menu for it,
 * waits until the menu clears its current id, plays the show animation and finishes when that
 * animation ends. IsDone ends early when either lookup failed, and FastForward writes the end
 * state straight into GameData.UserState.
 */
using System;
using AldeTix.Scripts.MapObjects;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Commands {
	public class ActivateObjectReplacingMenuAndWaitForItCommand : Command {
		private string objectToHideId;
		private string objectToShowId;
		private MapObject oldMapObject;
		private MapObject newMapObject;
		private UnlockMapObjectSequenceIds state;

		public ActivateObjectReplacingMenuAndWaitForItCommand(
			string argObjectToHideId,
			string argObjectToShowId) {
			this.objectToHideId = argObjectToHideId;
			this.objectToShowId = argObjectToShowId;
		}

		/// <summary>
		/// Must run before Update and IsDone, because both use the objects and the state set here.
		/// </summary>
		public override void Start() {
			oldMapObject = Singleton<MapObjectsController>.Instance.Get(this.objectToHideId);
			newMapObject = Singleton<MapObjectsController>.Instance.Get(this.objectToShowId);

			if (oldMapObject != null)
				oldMapObject.Hide();

			state = UnlockMapObjectSequenceIds.HideOld;
		}

		public override void Update() {
			switch (state) {
				case UnlockMapObjectSequenceIds.HideOld:
					// A missing old object counts as already hidden, so the swap goes on at once.
					if (oldMapObject == null || !oldMapObject.gameObject.activeSelf) {
						newMapObject.Show();
						state = UnlockMapObjectSequenceIds.ShowNew;
					}

					break;
				case UnlockMapObjectSequenceIds.ShowNew:
					if (newMapObject.gameObject.activeSelf) {
						state = UnlockMapObjectSequenceIds.SelectOption;
						Singleton<UIManager>.Instance.ActivateObjectSelectionMenu(true, true, objectToShowId);
					}

					break;
				case UnlockMapObjectSequenceIds.SelectOption:
					// Stays in this state until the menu reports no current object id, which the
					// code takes to mean the selection step is over.
					if (string.IsNullOrEmpty(Singleton<UIManager>.Instance.objectSelectionMenu.CurrentMapObjectId)) {
						state = UnlockMapObjectSequenceIds.PlayShowAnimationForNew;
						newMapObject.PlayShow();
					}

					break;

				case UnlockMapObjectSequenceIds.PlayShowAnimationForNew:
					if (!newMapObject.IsShowHideAnimationPlaying()) {
						state = UnlockMapObjectSequenceIds.Finish;
					}

					break;
				case UnlockMapObjectSequenceIds.Finish:
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public override bool IsDone {
			get {
				// Reports done when either lookup failed, and logs the error again each time it is
				// polled.
				if (oldMapObject == null || newMapObject == null) {
					Debug.LogError($"QT: {GetType().Name}: Old ('{objectToHideId}') or New ('{objectToShowId}') object not found, the command will be force-finished to let the sequence continue somehow.");
					return true;
				}
				
				return state == UnlockMapObjectSequenceIds.Finish;
			}
		}

		public override void FastForward() {
			// Indexes both ids in UserState.MapObjects directly, then resets the shown object's
			// selection to 0.
			GameData.UserState.MapObjects[objectToHideId].Visibility = MapObjectStates.NotVisible;
			GameData.UserState.MapObjects[objectToShowId].Visibility = MapObjectStates.Visible;
			GameData.UserState.MapObjects[objectToShowId].CurrentSelection = 0;
			Debug.LogFormat("FastForward: Object '{0}' to state '{1}'", objectToHideId, GameData.UserState.MapObjects[objectToHideId].Visibility);
			Debug.LogFormat("FastForward: Object '{0}' to state '{1}'", objectToShowId, GameData.UserState.MapObjects[objectToShowId].Visibility);
		}
	}
}
