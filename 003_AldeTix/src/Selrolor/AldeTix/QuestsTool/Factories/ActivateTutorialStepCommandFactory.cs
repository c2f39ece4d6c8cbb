/*
 * Builds a tutorial-step command from Arg1 without checking it. An unsupported id therefore only
 * throws when the command's Start runs.
 */
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class ActivateTutorialStepCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get
            {
                return "ActivateTutorialStep";
            }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new ActivateTutorialStepCommand(commandDescription.Arg1);
        }
    }

}
