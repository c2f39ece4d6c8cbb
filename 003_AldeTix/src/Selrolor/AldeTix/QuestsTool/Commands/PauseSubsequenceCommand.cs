/*
 * Pauses the subsequence whose id was given to the constructor, through the quest tool singleton,
 * as soon as the command starts. It is done immediately, and fast-forward makes no pause call.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands {
    public class PauseSubsequenceCommand : Command
    {
        private string subSequenceId;

        public PauseSubsequenceCommand(string argSubSequenceId)
        {
            this.subSequenceId = argSubSequenceId;
        }

        public override void Start()
        {
            QuestsTool.Instance.PauseSubsequence(this.subSequenceId);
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
