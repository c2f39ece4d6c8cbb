/*
 * Waits until the quest's status in user state, read as an int, reaches 6 or more. For example, 5
 * keeps waiting and 6 or 7 ends the step.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class WaitForQuestFinishedCommand : Command
    {
        private string questId;

        public WaitForQuestFinishedCommand(string argQuestId)
        {
            questId = argQuestId;
        }

        public override void Start()
        {
        }

        public override void Update()
        {
        }

        public override bool IsDone => (int) GameData.UserState.Quests[questId].Status >= 6;

        public override void FastForward()
        {
        }
    }
}
