using Selrolor.AldeTix.QuestsTool.Internal;
using AldeTix.Map;
using AldeTix.Map.Characters;
using UnityEngine;
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    /// <summary>
    /// Turns on cinematic camera mode; fast-forward does nothing, so the camera state is left as
    /// it was.
    /// </summary>
    public class SetCinematicModeOnCommand : Command
    {
        public SetCinematicModeOnCommand()
        {
        }

        public override void Start()
        {
            MapManager.Instance.SetCameraCinematic(true);
        }

        public override void Update()
        {
        }

        public override bool IsDone => true;

        public override void FastForward()
        {
        }
    }
}
