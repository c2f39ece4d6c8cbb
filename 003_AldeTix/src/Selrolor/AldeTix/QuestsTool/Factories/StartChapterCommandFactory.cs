/*
 * Maps StartChapter to its command, parsing Arg1 as the chapter number with int.Parse, which uses
 * the current culture and throws on text such as "two" or an empty value. Arg2 to Arg4 pass
 * through as strings in order.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class StartChapterCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "StartChapter"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            var chapterOfRewardArg = int.Parse(commandDescription.Arg1);
            var iconOfReward = commandDescription.Arg2;
            var locationOfRewardEventID = commandDescription.Arg3;
            var iconOfDifferentRewardOnCompleteFBStory = commandDescription.Arg4;

            return new StartChapterCommand(chapterOfRewardArg, iconOfReward, locationOfRewardEventID, iconOfDifferentRewardOnCompleteFBStory);
        }
    }
}
