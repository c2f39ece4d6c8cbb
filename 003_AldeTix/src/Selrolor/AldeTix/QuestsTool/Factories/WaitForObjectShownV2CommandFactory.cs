/*
 * Maps WaitForObjectShownV2 to its command with Arg1 only; unlike WaitForObjectShown, no second
 * argument is parsed, so no integer is needed.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class WaitForObjectShownV2CommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "WaitForObjectShownV2"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new WaitForObjectShownV2Command(commandDescription.Arg1);
        }
    }

}
