/*
 * Binds a QuestsService instance in the configuration-binding stage, not the service-binding
 * stage.
 */
using AldeTix.Core.Service.Config;

namespace AldeTix.Services
{
    public class QuestsConfigEntry : GameConfigEntry
    {
        public override void SetupConfigurationServiceBindings()
        {
            ServiceRegistry.Bind<QuestsService>(new QuestsService());
        }
    }
}
