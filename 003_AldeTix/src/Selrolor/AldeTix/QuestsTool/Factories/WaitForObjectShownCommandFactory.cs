/*
 * Maps WaitForObjectShown to its command with Arg1 unchanged and Arg2 parsed by int.Parse, which
 * throws on non-integer text such as "1.5".
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class WaitForObjectShownCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "WaitForObjectShown"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new WaitForObjectShownCommand(commandDescription.Arg1, int.Parse(commandDescription.Arg2));
        }
    }
}
