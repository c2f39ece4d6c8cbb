/*
 * Maps TriggerTutorialStepHook to a TriggerTutorialStepHookCommand built from Arg1 passed as is;
 * no other field of the description is read.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class TriggerTutorialStepHookCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "TriggerTutorialStepHook"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new TriggerTutorialStepHookCommand(commandDescription.Arg1);
        }
    }
}
