/*
 * Maps StartAnalyticsTimer to a StartAnalyticsTimerCommand with Arg1 passed unchanged;
 * StopAnalyticsTimer likewise passes only Arg1.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {
    using Selrolor.AldeTix.QuestsTool.Commands;

    public class StartAnalyticsTimerCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "StartAnalyticsTimer"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new StartAnalyticsTimerCommand(commandDescription.Arg1);
        }
    }
}
