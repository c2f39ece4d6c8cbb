/*
 * Builds a hide-character command, passing Arg1 through as the character id.
 */
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
	public class HideCharacterCommandFactory : ICommandFactory {
		public string CommandId { get { return "HideCharacter"; } }

		public Command Create(CommandDescription commandDescription) {
			return new HideCharacterCommand(commandDescription.Arg1);
		}
	}
}
