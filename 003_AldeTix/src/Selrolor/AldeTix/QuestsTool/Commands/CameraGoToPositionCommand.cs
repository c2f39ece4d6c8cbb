/*
 * Starts an animated camera move to a fixed world position over a given duration. It reports done
 * at once, so it does not wait for the move to end.
 */
using UnityEngine;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class CameraGoToPositionCommand : Command
    {
        private readonly string positionId;
        /// <summary>
        /// World position already resolved by the factory; this command does no lookup of its own.
        /// </summary>
        private readonly Vector3 position;
        private readonly float duration;

        public CameraGoToPositionCommand(string argPositionId, Vector3 argPosition, float argDuration) : base()
        {
            positionId  = argPositionId;
            position    = argPosition;
            duration    = argDuration;
        }

        public override void Start()
        {
            // global:: is needed because inside Selrolor.AldeTix a bare AldeTix would resolve to
            // Selrolor.AldeTix.
            global::AldeTix.Map.MapManager.Instance.MoveCameraInSequence(position, duration);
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
