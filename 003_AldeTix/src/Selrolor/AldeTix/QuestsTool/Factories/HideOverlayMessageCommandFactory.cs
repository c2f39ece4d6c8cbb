/*
 * Maps the id HideOverlayMessage to a fresh HideOverlayMessageCommand on each call; the command
 * takes no arguments, so the description is ignored.
 */
namespace Selrolor.AldeTix.QuestsTool.Factories {

    using Selrolor.AldeTix.QuestsTool.Commands;

    public class HideOverlayMessageCommandFactory : ICommandFactory
    {
        public string CommandId
        {
            get { return "HideOverlayMessage"; }
        }

        public Command Create(CommandDescription commandDescription)
        {
            return new HideOverlayMessageCommand();
        }
    }
}
