/*
 * Maps StartSequence to a StartSequenceCommand with Arg1 passed unchanged, building a new command
 * on every Create call.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class StartSequenceCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "StartSequence"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new StartSequenceCommand(commandDescription.Arg1);
        }
    }
}
