/*
 * Maps the id UnfadeMapScene to a new UnfadeMapSceneCommand on each call; the command takes no
 * arguments, so the description is not read.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories
{
    using Selrolor.AldeTix.QuestsTool.Commands;

    public class UnfadeMapSceneCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "UnfadeMapScene"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new UnfadeMapSceneCommand();
        }
    }

}
