/*
 * Asks the map objects controller to load and show an object by id, and polls until it reports the
 * object loaded and visible. FastForward only marks the object Visible in user state and logs the
 * value.
 */
using AldeTix.Scripts.MapObjects;
using Selrolor.AldeTix.QuestsTool.Internal;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ShowMapObjectCommand : Command
    {
        private string objectId;

        public ShowMapObjectCommand(string argObjectId)
        {
            objectId = argObjectId;
        }

        public override void Start()
        {
            MapObjectsController.Instance.LoadAndShow(objectId);
        }

        public override void Update()
        {
        }

        public override bool IsDone =>
            Singleton<MapObjectsController>.Instance.IsLoadedAndVisible(objectId);

        public override void FastForward()
        {
            // Writes user state only; nothing is loaded here. The log reads the value back.
            GameData.UserState.MapObjects[objectId].Visibility = MapObjectStates.Visible;
            Debug.LogFormat("FastForward: Object '{0}' to state '{1}'", objectId,
                GameData.UserState.MapObjects[objectId].Visibility.ToString());
        }
    }
}
