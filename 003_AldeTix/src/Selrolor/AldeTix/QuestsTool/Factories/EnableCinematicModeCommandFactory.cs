/*
 * Builds a command that turns on camera cinematic mode. No arguments are read.
 */
using Selrolor.AldeTix.QuestsTool.Commands;
namespace Selrolor.AldeTix.QuestsTool.Factories
{
    public class EnableCinematicModeCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get
            {
                return "EnableCinematicMode";
            }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new EnableCinematicModeCommand();
        }
    }
}
