/*
 * Maps ShowOverlayMessage to a ShowOverlayMessageCommand with Arg1 passed as is; its counterpart,
 * HideOverlayMessage, takes no arguments.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class ShowOverlayMessageCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "ShowOverlayMessage"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new ShowOverlayMessageCommand(commandDescription.Arg1);
        }
    }
}
