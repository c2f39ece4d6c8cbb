/*
 * Shows a discovery item with an icon id, title and description through DiscoveryManager. It then
 * waits until the manager reports no item on screen. The check covers any item, not only this one,
 * so the step ends once the whole display is clear. Skipping shows nothing.
 */
using AldeTix.Scripts.Discovery;
using Zenject;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ShowDiscoveryAndWaitForItCommand : Command
    {
        private string storyIconId;
        private string storyTitle;
        private string storyDesc;

        public ShowDiscoveryAndWaitForItCommand(
            string argStoryIcon,
            string argStoryTitle,
            string argStoryDesc)
        {
            storyIconId = argStoryIcon;
            storyTitle = argStoryTitle;
            storyDesc = argStoryDesc;
        }

        public override void Start()
        {
            DiscoveryManager.Instance.ShowItem(storyIconId, storyTitle, storyDesc);
        }

        public override void Update()
        {
        }

        public override bool IsDone => !DiscoveryManager.Instance.IsAnyItemShownNow;

        public override void FastForward()
        {
        }
    }
}
