/*
 * Maps the id ShowConversationBackground to a ShowConversationBackgroundCommand, passing Arg1
 * through unchanged as its first argument and the constant true as its second.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories
{
    using Selrolor.AldeTix.QuestsTool.Commands;

    public class ShowConversationBackgroundCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "ShowConversationBackground"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            var missionData = commandDescription.Arg1;
            var shouldDimBackground = commandDescription.Arg2.Equals("true");
            return new ShowConversationBackgroundCommand(missionData, true);
        }
    }
}
