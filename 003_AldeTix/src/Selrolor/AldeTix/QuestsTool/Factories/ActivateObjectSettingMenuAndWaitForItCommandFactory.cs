/*
 * Builds the setting-menu command from Arg1, the map object id. No validation happens here; a bad
 * id only shows up when the command runs.
 */
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
	public class ActivateObjectSettingMenuAndWaitForItCommandFactory : ICommandFactory {
		public string CommandId { get { return "ActivateObjectSettingMenuAndWaitForIt"; } }

		public Command Create(CommandDescription commandDescription) {
			return new ActivateObjectSettingMenuAndWaitForItCommand(commandDescription.Arg1);
		}
	}

}
