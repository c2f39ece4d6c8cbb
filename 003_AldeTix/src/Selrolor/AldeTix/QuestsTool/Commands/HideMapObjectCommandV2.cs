/*
 * Removes a map object if it is loaded, then waits until the controller no longer reports it as
 * loaded and visible. FastForward, like the first version, sets the saved visibility to NotVisible
 * and logs it.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands {
    using global::AldeTix.Scripts.MapObjects;
    using UnityEngine;

    public class HideMapObjectCommandV2 : Command {
        private string objectId;

        public HideMapObjectCommandV2(string argObjectId) {
            objectId = argObjectId;
        }

        public override void Start() {
            Singleton<MapObjectsController>.Instance.DestroyIfLoaded(this.objectId);
        }

        public override void Update() {
        }

        /// <summary>
        /// Negates the controller's check, so any false from IsLoadedAndVisible, whether the object
        /// is unloaded or hidden, finishes the command.
        /// </summary>
        public override bool IsDone => !Singleton<MapObjectsController>.Instance.IsLoadedAndVisible(this.objectId);

        public override void FastForward()
        {
            GameData.UserState.MapObjects[this.objectId].Visibility = MapObjectStates.NotVisible;
            Debug.LogFormat("FastForward: Object '{0}' to state '{1}'",
                this.objectId, GameData.UserState.MapObjects[this.objectId].Visibility.ToString());
        }
    }
}
