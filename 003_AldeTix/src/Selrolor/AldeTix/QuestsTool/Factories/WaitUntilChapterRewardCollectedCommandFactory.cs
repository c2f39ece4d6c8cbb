/*
 * Maps WaitUntilChapterRewardCollected to a new parameterless
 * WaitUntilChapterRewardCollectedCommand; nothing from the description is read.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class WaitUntilChapterRewardCollectedCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "WaitUntilChapterRewardCollected"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new WaitUntilChapterRewardCollectedCommand();
        }
    }
}
