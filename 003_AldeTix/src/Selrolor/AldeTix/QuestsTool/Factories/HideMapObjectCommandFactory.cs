/*
 * Builds a hide-map-object command, passing Arg1 through as the object id.
 */
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
	public class HideMapObjectCommandFactory : ICommandFactory {
		public string CommandId { get { return "HideMapObject"; } }

		public Command Create(CommandDescription commandDescription) {
			return new HideMapObjectCommand(commandDescription.Arg1);
		}
	}
}
