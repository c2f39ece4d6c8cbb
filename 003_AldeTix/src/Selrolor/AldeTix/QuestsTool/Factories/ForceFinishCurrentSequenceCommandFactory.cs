/*
 * Builds a command that force-finishes the current sequence; it reads no arguments.
 */
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
	public class ForceFinishCurrentSequenceCommandFactory : ICommandFactory {
		public string CommandId { get { return "ForceFinishCurrentSequence"; } }

		public Command Create(CommandDescription commandDescription) {
			return new ForceFinishCurrentSequenceCommand();
		}
	}

}
