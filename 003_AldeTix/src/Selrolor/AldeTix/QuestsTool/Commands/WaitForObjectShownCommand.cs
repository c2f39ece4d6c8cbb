/*
 * Waits until a map object is loaded, has a version applied, and that version equals the index
 * given at construction. Each IsDone poll fetches the object from the controller again. Update and
 * FastForward do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using AldeTix.Map.UI;
using AldeTix.Map.UI.MapObjectSelectionMenu;
using DG.Tweening;
using AldeTix.Scripts.MapObjects;
using MapObject = AldeTix.Scripts.MapObjects.MapObject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class WaitForObjectShownCommand : Command
    {
        private string objectId;
        private int versionIndex;
        private UnlockMapObjectSequenceIds state;

        public WaitForObjectShownCommand(string argObjectId, int argVersionIndex)
        {
            objectId = argObjectId;
            versionIndex = argVersionIndex;
        }

        public override void Start()
        {
            MapObject obj = Singleton<MapObjectsController>.Instance.GetIfLoaded(objectId);
        }

        public override void Update()
        {
        }

        public override bool IsDone
        {
            get
            {
                MapObject obj = Singleton<MapObjectsController>.Instance.GetIfLoaded(objectId);
                // An object that is not loaded yet keeps the step waiting instead of failing.
                if (obj == null)
                    return false;

                if (obj.VersionApplied == false)
                    return false;

                // For example, with a versionIndex of 2 the step is done when CurrentVersion is 2
                // and keeps waiting while it is 1.
                if (obj && (obj.CurrentVersion == versionIndex))
                    return true;

                return false;
            }
        }

        public override void FastForward()
        {
        }
    }
}
