/*
 * Maps the id LightenMapArea to a LightenMapAreaCommand whose area id is Arg1, the value later
 * matched against lightmap-swap components in the scene.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class LightenMapAreaCommandFactory : ICommandFactory
    {
        private IMapPositionResolver mapPositionResolver;

        public string CommandId
        {
            get { return "LightenMapArea"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new LightenMapAreaCommand(commandDescription.Arg1);
        }
    }
}
