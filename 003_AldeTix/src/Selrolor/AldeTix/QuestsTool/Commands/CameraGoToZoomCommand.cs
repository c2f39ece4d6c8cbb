/*
 * Starts an animated camera zoom to a given size over a given duration, then reports done
 * immediately. Size and duration come already parsed from the factory.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class CameraGoToZoomCommand : Command
    {
        private readonly float size;
        private readonly float duration;

        public CameraGoToZoomCommand(float argSize, float argDuration) : base()
        {
            size      = argSize;
            duration  = argDuration;
        }

        public override void Start()
        {
            // global:: keeps AldeTix from binding to the enclosing Selrolor.AldeTix namespace.
            global::AldeTix.Map.MapManager.Instance.ZoomCameraInSequence(size, duration);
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
