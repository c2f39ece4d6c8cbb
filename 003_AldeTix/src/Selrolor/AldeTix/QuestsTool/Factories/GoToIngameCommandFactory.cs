/*
 * Builds a go-to-ingame command; the description's arguments are not used.
 */
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
	public class GoToIngameCommandFactory : ICommandFactory {
		public string CommandId { get { return "GoToIngame"; } }

		public Command Create(CommandDescription commandDescription) {
			return new GoToIngameCommand();
		}
	}

}
