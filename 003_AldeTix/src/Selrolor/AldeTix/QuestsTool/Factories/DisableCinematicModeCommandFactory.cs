/*
 * Builds a command that turns off cinematic mode and the chat renderer cameras. The description's
 * arguments are ignored.
 */
using Selrolor.AldeTix.QuestsTool.Commands;

namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class DisableCinematicModeCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get
            {
                return "DisableCinematicMode";
            }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new DisableCinematicModeCommand();
        }
    }

}
