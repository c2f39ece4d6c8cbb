/*
 * Registers a new StoreIconService in ServiceRegistry during service binding setup.
 */
namespace AldeTix.Services
{
    public class StoreIconConfigEntry : GameConfigEntry
    {
        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind(new StoreIconService());
        }
    }
}
