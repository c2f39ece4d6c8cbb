/*
 * Maps the id ShowCharacter to a ShowCharacterCommand with Arg1 passed unchanged, the same single
 * argument that HideCharacterCommand takes.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class ShowCharacterCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "ShowCharacter"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new ShowCharacterCommand(commandDescription.Arg1);
        }

    }
}
