/*
 * Snaps the camera zoom to a size in one step during Start and has no per-frame work. IsDone is
 * always true.
 */
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class CameraSetZoomCommand : Command
    {
        private readonly float size;

        public CameraSetZoomCommand(float argSize) : base()
        {
            size      = argSize;
        }

        public override void Start()
        {
            // The size is passed as the factory parsed it; the default of 4 is used when parsing
            // fails.
            global::AldeTix.Map.MapManager.Instance.ZoomCameraInSnap(size);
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
