/*
 * Asks QuestsTool to resume a subsequence by id when started and counts as done at once.
 * FastForward does nothing, so a skipped run never resumes it.
 */
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ResumeSubsequenceCommand : Command
    {
        private string subSequenceId;

        public ResumeSubsequenceCommand(string argSubSequenceId)
        {
            subSequenceId = argSubSequenceId;
        }

        public override void Start()
        {
            QuestsTool.Instance.ResumeSubsequence(subSequenceId);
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
