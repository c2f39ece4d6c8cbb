/*
 * Fires the unfade effect through the UI manager's fade mediator and finishes at once. Skipping
 * leaves the fade as it is.
 */
using AldeTix;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class UnfadeMapSceneCommand : Command
    {
        public UnfadeMapSceneCommand()
        {
        }

        public override void Start()
        {
            UIManager.Instance.FadeInOutEffectMediator.FireUnfade();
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
