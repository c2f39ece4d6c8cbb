/*
 * Builds a finish-chapter command from Arg1, parsed as an int.
 */
using System;
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
	public class FinishChapterCommandFactory : ICommandFactory {
		public string CommandId { get { return "FinishChapter"; } }

		public Command Create(CommandDescription commandDescription) {
			// Int32.Parse uses the current culture and throws on bad text: "3" gives 3, "abc"
			// throws FormatException, and null throws ArgumentNullException.
			int chapterNumber = Int32.Parse(commandDescription.Arg1);
			return new FinishChapterCommand(chapterNumber);
		}
	}

}
