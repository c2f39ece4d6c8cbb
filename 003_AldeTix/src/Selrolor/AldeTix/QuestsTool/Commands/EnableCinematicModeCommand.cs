/*
 * Puts the camera into cinematic mode in Start and reports done immediately. This command does not
 * touch the chat renderer cameras.
 */
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class EnableCinematicModeCommand : Command
    {
        public EnableCinematicModeCommand() : base() { }

        public override void Start()
        {
            global::AldeTix.Map.MapManager.Instance.SetCameraCinematic(true);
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
