/*
 * Binds a new overlay message service into the service registry.
 */
namespace AldeTix.Services {
    public class OverlayMessageDisplayConfigEntry : GameConfigEntry {
        public override void SetupServicesBindings() {
            ServiceRegistry.Bind(new OverlayMessageDisplayService());
        }
    }
}
