/*
 * Maps PlaceNewMapObjectAndWaitForIt to its command, turning Arg1 into ids by removing spaces and
 * splitting on commas, so "a, b, c" becomes {a, b, c}.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class PlaceNewMapObjectAndWaitForItCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "PlaceNewMapObjectAndWaitForIt"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            var newIdsArg = commandDescription.Arg1.Replace(" ", string.Empty);
            var newIds = newIdsArg.Split(',');

            return new PlaceNewMapObjectAndWaitForItCommand(newIds);
        }
    }
}
