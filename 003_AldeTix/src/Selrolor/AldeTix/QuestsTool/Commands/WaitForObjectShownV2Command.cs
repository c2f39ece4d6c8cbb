/*
 * Waits until a map object is loaded and visible and is no longer controlled by the selection
 * menu. Both facts are read from the map objects controller on each poll. Start, Update and
 * FastForward do nothing.
 */
using AldeTix.Scripts.MapObjects;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class WaitForObjectShownV2Command : Command
    {
        private string objectId;

        public WaitForObjectShownV2Command(string argObjectId)
        {
            objectId = argObjectId;
        }

        public override void Start()
        {
        }

        public override void Update()
        {
        }

        public override bool IsDone
        {
            get
            {
                bool isObjectLoadedAndVisible = Singleton<MapObjectsController>.Instance.IsLoadedAndVisible(objectId);
                bool isObjectControlledBySelectionMenu =
                    Singleton<MapObjectsController>.Instance.IsControlledBySelectionMenu(objectId);
                // A visible object still under the selection menu gives false; once the menu
                // releases it, the result is true.
                return isObjectLoadedAndVisible && !isObjectControlledBySelectionMenu;
            }
        }

        public override void FastForward()
        {
        }
    }
}
