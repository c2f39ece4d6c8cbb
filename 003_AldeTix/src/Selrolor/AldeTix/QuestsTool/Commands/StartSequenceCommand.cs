/*
 * Starts a sequence by id through QuestsTool, keeping its finished callback, and counts as done at
 * once without waiting for the sequence. FastForward starts the same sequence, so skipping runs it
 * instead of dropping it.
 */
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class StartSequenceCommand : Command
    {
        private string sequenceId;

        public StartSequenceCommand(string argSequenceId)
        {
            sequenceId = argSequenceId;
        }

        public override void Start()
        {
            QuestsTool.Instance.StartSequenceAndKeepFinishedCallback(sequenceId);
        }

        public override void Update()
        {
        }

        public override bool IsDone => true;

        public override void FastForward()
        {
            QuestsTool.Instance.StartSequenceAndKeepFinishedCallback(sequenceId);
        }
    }
}
