/*
 * Passes a message to the overlay display service through ShowSomeTimeAfterText and finishes at
 * once, without waiting for it to appear. Skipping shows nothing.
 */
using AldeTix.Services;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ShowOverlayMessageCommand : Command
    {
        private string message;

        public ShowOverlayMessageCommand(string argMessage)
        {
            message = argMessage;
        }

        public override void Start()
        {
            ServiceRegistry.Get<OverlayMessageDisplayService>().ShowSomeTimeAfterText(message);
        }

        public override void Update()
        {
        }

        public override bool IsDone => true;

        public override void FastForward()
        {
        }
    }
}
