/*
 * Builds the replacing-menu command, passing the description's Arg1 and Arg2 through unchanged.
 * Its CommandId is the string this factory is identified by.
 */
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
	public class ActivateObjectReplacingMenuAndWaitForItCommandFactory : ICommandFactory {
		public string CommandId { get { return "ActivateObjectReplacingMenuAndWaitForIt"; } }

		public Command Create(CommandDescription commandDescription) {
			return new ActivateObjectReplacingMenuAndWaitForItCommand(commandDescription.Arg1, commandDescription.Arg2);
		}
	}
}
