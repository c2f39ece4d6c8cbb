/*
 * Builds a command that hides the conversation background; no arguments are read.
 */
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories
{

	public class HideConversationBackgroundCommandFactory : ICommandFactory {
		public string CommandId { get { return "HideConversationBackground"; } }

		public Command Create(CommandDescription commandDescription) {
			return new HideConversationBackgroundCommand();
		}
	}
}
