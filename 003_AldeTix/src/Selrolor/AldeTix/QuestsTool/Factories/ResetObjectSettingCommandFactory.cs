/*
 * Maps the id ResetObjectSetting to a ResetObjectSettingCommand built from Arg1 alone; no other
 * argument in the description is read.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class ResetObjectSettingCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "ResetObjectSetting"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new ResetObjectSettingCommand(commandDescription.Arg1);
        }
    }
}
