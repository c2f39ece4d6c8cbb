/*
 * Holds the mediator handed over by SetupMediator and forwards show and hide calls to it.
 * SetupMediator must run before either call, because both use the stored mediator directly.
 */
namespace AldeTix.Services {
    public class OverlayMessageDisplayService : BaseService {
        private AldeTix.Map.OverlayMessageDisplayMediator someTimeAfterMediator;

        public void SetupMediator(AldeTix.Map.OverlayMessageDisplayMediator mediator) {
            someTimeAfterMediator = mediator;
        }

        public void ShowSomeTimeAfterText(string message) {
            someTimeAfterMediator.ShowText(message);
        }

        public void HideSomeTimeAfterText() {
            someTimeAfterMediator.HideText();
        }
    }
}
