/*
 * Turns off the camera's cinematic mode and switches off the chat renderer cameras on both sides.
 * It completes within Start.
 */
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class DisableCinematicModeCommand : Command {

        public DisableCinematicModeCommand() : base() { }

        public override void Start()
        {
            // global:: avoids AldeTix resolving to the enclosing Selrolor.AldeTix namespace.
            global::AldeTix.Map.MapManager.Instance.SetCameraCinematic(false);
            
            //ensure no UI chat render when ending the cinematic
            Singleton<ChatRendererController>.Instance.SetCamerasActive(global::AldeTix.Scripts.Enums.Side.LeftAndRight, false);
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
