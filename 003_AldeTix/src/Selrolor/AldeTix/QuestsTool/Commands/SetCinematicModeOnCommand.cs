using Selrolor.AldeTix.QuestsTool.Internal;
using Selrolor.AldeTix.QuestsTool.Utils;
using AldeTix.Map;
using AldeTix.Map.Characters;
using UnityEngine;
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    /// <summary>
    /// Turns on cinematic camera mode with no focus object, ignoring characters; fast-forward does
    /// nothing, so the camera state is left as it was.
    /// </summary>
    public class SetCinematicModeOnCommand : Command
    {
        public SetCinematicModeOnCommand()
        {
        }

        public override void Start()
        {
            MapManager.Instance.SetCameraCinematic(StartCinematic: true, focusObject: null, ignoreCharacters: true);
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
