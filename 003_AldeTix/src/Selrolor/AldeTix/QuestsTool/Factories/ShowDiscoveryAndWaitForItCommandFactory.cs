/*
 * Maps ShowDiscoveryAndWaitForIt to its command, forwarding Arg1, Arg2 and Arg3 unchanged and in
 * order. No parsing happens here, so the values reach the command exactly as stored.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class ShowDiscoveryAndWaitForItCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "ShowDiscoveryAndWaitForIt"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new ShowDiscoveryAndWaitForItCommand(
                commandDescription.Arg1,
                commandDescription.Arg2,
                commandDescription.Arg3
                );
        }
    }
}
