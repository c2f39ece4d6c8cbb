/*
 * Maps WaitForCharacterReachedDestination to its command, passing Arg1 unchanged as the single
 * constructor argument; nothing else in the description is used.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class WaitForCharacterReachedDestinationCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "WaitForCharacterReachedDestination"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new WaitForCharacterReachedDestinationCommand(commandDescription.Arg1);
        }

    }
}
