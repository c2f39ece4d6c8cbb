/*
 * Opens the name input popup and waits for it to disable; the subscribed handler sets the flag
 * that IsDone reports. FastForward shows no popup. It sets a fixed name on GameData and sends it
 * to the clans admin service.
 */
using AldeTix.Map.UI;
using AldeTix.Services;
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ShowEnterNameDialogAndWaitForItCommand : Command
    {
        private NameInputPopup inputfieldpopup;
        private bool enteringNameFinished;

        public ShowEnterNameDialogAndWaitForItCommand()
        {

        }

        public override void Start()
        {
            inputfieldpopup = UIManager.Instance.OpenPopup<NameInputPopup>() as NameInputPopup;
            // The lambda captures this command, so disabling the popup marks this step finished.
            inputfieldpopup.OnPopupDisable += () => enteringNameFinished = true; ;

        }

        public override void Update()
        {
            //do nothing
        }

        public override bool IsDone => enteringNameFinished;

        public override void FastForward()
        {
            GameData.UsersName = "Fast Forward";
            ServiceRegistry.Get<ClansAdminService>().UpdateName(GameData.UsersName);
        }
    }
}
