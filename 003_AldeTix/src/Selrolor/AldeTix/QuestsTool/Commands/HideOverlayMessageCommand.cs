/*
 * Tells the overlay message service to hide its message some time after the text. The command
 * reports done at once without waiting for the overlay to disappear, and FastForward does nothing.
 */
namespace Selrolor.AldeTix.QuestsTool.Commands {

    using global::AldeTix.Services;
    using global::AldeTix.Core.Service.State;

	public class HideOverlayMessageCommand : Command {

	    public HideOverlayMessageCommand()
	    {

	    }

		public override void Start()
		{
			ServiceRegistry.Get<OverlayMessageDisplayService>().HideSomeTimeAfterText();
		}

		public override void Update()
		{
		}

		public override bool IsDone
		{
			get { return true; }
		}

        public override void FastForward()
        {
        }
    }
}
