/*
 * Binds a new AspectRatioService into ServiceRegistry when this config entry sets up service
 * bindings.
 */
namespace AldeTix.Services
{
    public class AspectRatioConfigEntry : GameConfigEntry
    {
        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind(new AspectRatioService());
        }
    }
}
