/*
 * Maps ReplaceMapObjectAndWaitForIt to its command. Arg1 passes through unchanged, while Arg2
 * loses its spaces and is split on commas, so "x, y" becomes {x, y}.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class ReplaceMapObjectAndWaitForItCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "ReplaceMapObjectAndWaitForIt"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            var replaceIdsArg = commandDescription.Arg2.Replace(" ", string.Empty);
            var replaceIds = replaceIdsArg.Split(',');

            return new ReplaceMapObjectAndWaitForItCommand(commandDescription.Arg1, replaceIds);
        }
    }
}
