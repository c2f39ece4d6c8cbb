using AldeTix.Map.Progress;
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    /// <summary>
    /// Starts the quest: its sequence plays, and the quest completes when that sequence ends.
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
            QuestsManager.Instance.StartQuest(questId);
        }

        public override void Update()
        {
        }

        public override bool IsDone => true;

        public override void FastForward()
        {
            // Fast-forward starts the quest too, so it runs rather than being skipped.
            QuestsManager.Instance.StartQuest(questId);
        }
    }
}
