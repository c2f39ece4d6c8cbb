/*
 * Returns a no-op command regardless of the description's arguments.
 */
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
	public class EmptyCommandFactory : ICommandFactory {
		public string CommandId { get { return "Empty"; } }

		public Command Create(CommandDescription commandDescription) {
			return new EmptyCommand();
		}
	}

}
