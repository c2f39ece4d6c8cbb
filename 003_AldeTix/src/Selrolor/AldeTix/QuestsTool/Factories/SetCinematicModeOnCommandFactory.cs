/*
 * Maps the id SetCinematicModeOn to a new SetCinematicModeOnCommand on each call; the command has
 * no parameters, so no description fields are read.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class SetCinematicModeOnCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "SetCinematicModeOn"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new SetCinematicModeOnCommand();
        }
    }
}
