/*
 * Maps PlayMapObjectAnimation to its command, with Arg1 as the map object id and Arg2 as the
 * animation id, which matters on fast-forward.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class PlayMapObjectAnimationCommandFactory : ICommandFactory
    {
        private IMapPositionResolver mapPositionResolver;

        public string CommandId
        {
            get { return "PlayMapObjectAnimation"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new PlayMapObjectAnimationCommand(commandDescription.Arg1, commandDescription.Arg2);
        }
    }
}
