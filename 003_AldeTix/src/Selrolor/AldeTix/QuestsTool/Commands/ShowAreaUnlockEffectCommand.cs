/*
 * Plays the area unlock effect with a title and description through the registered dispatcher
 * service. It stays unfinished until that same service reports the effect done. FastForward shows
 * nothing.
 */
using AldeTix.Scripts.Quests;

namespace Selrolor.AldeTix.QuestsTool.Commands
{
    public class ShowAreaUnlockEffectCommand : Command
    {
        private string titleText;
        private string descText;

        public ShowAreaUnlockEffectCommand(string argTitleText, string argDescText)
        {
            titleText = argTitleText;
            descText = argDescText;
        }

        public override void Start()
        {
            ServiceRegistry.Get<AreaUnlockEffectEventDispatcherService>().ShowAreaUnlockEffect(titleText, descText);
        }

        public override void Update()
        {
        }

        /// <summary>
        /// Reads the service's flag on each poll; the command keeps no completion state of its own.
        /// </summary>
        public override bool IsDone => ServiceRegistry.Get<AreaUnlockEffectEventDispatcherService>().IsAreaUnlockEffectDone;

        public override void FastForward()
        {
        }
    }
}
