/*
 * Builds a scene fade command, taking no arguments from the description.
 */
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
	public class FadeMapSceneCommandFactory : ICommandFactory {
		public string CommandId { 
			get { return "FadeMapScene"; } 
		}

		public Command Create(CommandDescription commandDescription) {
			return new FadeMapSceneCommand();
		}
	}
}
