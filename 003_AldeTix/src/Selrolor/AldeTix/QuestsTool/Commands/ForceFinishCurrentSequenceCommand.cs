/*
 * Asks the quest tool singleton to force-finish whatever sequence is currently running as soon as
 * the command starts; it reports done immediately and fast-forward does nothing.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands {
    public class ForceFinishCurrentSequenceCommand : Command
    {
        public ForceFinishCurrentSequenceCommand()
        {
        }

        public override void Start()
        {
            QuestsTool.Instance.ForceFinishCurrentSequence();
        }

        public override void Update()
        {
        }

        public override bool IsDone
        {
            get { return true; }
        }

        public override void FastForward()
        {
        }
    }
}
