/*
 * Registers one ChapterStartEventDispatcherService instance in the service registry while service
 * bindings are set up.
 */
using AldeTix.Core.Service.Config;
using AldeTix.Scripts.Quests;

namespace AldeTix.Scripts.Quests
{
    public class ChapterStartEventDispatcherConfigEntry : GameConfigEntry
    {
        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind<ChapterStartEventDispatcherService>(new ChapterStartEventDispatcherService());
        }
    }
}
