/*
 * Hides one map object. Start asks the map objects controller to hide it, and the command reports
 * done at once. FastForward skips the controller and writes NotVisible straight into the saved map
 * object state.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands {

    using global::AldeTix.Scripts.MapObjects;
    using Selrolor.AldeTix.QuestsTool.Commands;
    using UnityEngine;

    public class HideMapObjectCommand : Command {
        private string objectId;

        public HideMapObjectCommand(string argObjectId) {
            this.objectId = argObjectId;
        }

        public override void Start() {
            Singleton<MapObjectsController>.Instance.Hide(objectId);
        }

        public override void Update() {
        }

        public override bool IsDone
        {
            get { return true; }
        }

        public override void FastForward()
        {
            GameData.UserState.MapObjects[this.objectId].Visibility = MapObjectStates.NotVisible;
            // Logs the stored visibility after the write, so the fast-forwarded state shows in the
            // console.
            Debug.LogFormat("FastForward: Object '{0}' to state '{1}'",
                this.objectId, GameData.UserState.MapObjects[this.objectId].Visibility.ToString());
        }
    }
}
