/*
 * Snaps the camera to a world position with no animation. It reports done immediately, since the
 * move happens entirely inside Start.
 */
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class CameraSetPositionCommand : Command
    {
        private readonly string positionId;
        private readonly Vector3 position;

        public CameraSetPositionCommand(string argPositionId, Vector3 argPosition) : base()
        {
            positionId  = argPositionId;
            position    = argPosition;
        }

        public override void Start()
        {
            // global:: prefix avoids the name clash with the enclosing Selrolor.AldeTix namespace.
            global::AldeTix.Map.MapManager.Instance.MoveCameraToPositionInSnap(position);
        }

        public override void Update()
        {
        }

        public override bool IsDone
        {
            get
            {
                return true;
            }
        }

        public override void FastForward() { }
    }
}
