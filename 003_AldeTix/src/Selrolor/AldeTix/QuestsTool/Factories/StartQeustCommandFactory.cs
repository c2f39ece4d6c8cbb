/*
 * Maps the id StartQuest to a StartQuestCommand that receives Arg1 unchanged; no other description
 * field is read.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class StartQeustCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "StartQuest"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new StartQuestCommand(commandDescription.Arg1);
        }
    }
}
