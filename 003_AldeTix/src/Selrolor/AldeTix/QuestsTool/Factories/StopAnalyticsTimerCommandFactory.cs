/*
 * Maps StopAnalyticsTimer to a StopAnalyticsTimerCommand with Arg1 passed unchanged, the same
 * single-argument shape as StartAnalyticsTimer.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class StopAnalyticsTimerCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "StopAnalyticsTimer"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new StopAnalyticsTimerCommand(commandDescription.Arg1);
        }
    }
}
