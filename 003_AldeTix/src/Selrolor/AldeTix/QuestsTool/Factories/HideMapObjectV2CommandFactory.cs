/*
 * Maps the command id HideMapObjectV2 to a new HideMapObjectCommandV2, with Arg1 used as the map
 * object id; other arguments are ignored.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class HideMapObjectV2CommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "HideMapObjectV2"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new HideMapObjectCommandV2(commandDescription.Arg1);
        }
    }

}
