/*
 * Maps the id PauseSubsequence to a PauseSubsequenceCommand, passing Arg1 unchanged as the id of
 * the subsequence to pause.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class PauseSubsequenceCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "PauseSubsequence"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new PauseSubsequenceCommand(commandDescription.Arg1);
        }
    }
}
