using AldeTix.Map.Progress;
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    /// <summary>
    /// Marks the quest completed, to slide out of the quest list, despite the class name.
    /// </summary>
    public class StartQuestCommand : Command
    {
        private string questId;

        public StartQuestCommand(string argQuestId)
        {
            questId = argQuestId;
        }

        public override void Start()
        {
            QuestsManager.Instance.MarkQuestCompleted(questId, slideOut: true);
        }

        public override void Update()
        {
        }

        public override bool IsDone => true;

        public override void FastForward()
        {
            // Fast-forward does the same as Start, so skipping leaves the same
            // saved state.
            QuestsManager.Instance.MarkQuestCompleted(questId, slideOut: true);
        }
    }
}
