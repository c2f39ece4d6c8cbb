/*
 * Maps WaitForQuestFinished to a WaitForQuestFinishedCommand that receives Arg1 unchanged; a new
 * command is built on every Create call.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class WaitForQuestFinishedCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "WaitForQuestFinished"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new WaitForQuestFinishedCommand(commandDescription.Arg1);
        }
    }
}
