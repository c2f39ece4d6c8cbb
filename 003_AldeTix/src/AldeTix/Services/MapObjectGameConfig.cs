/*
 * Registers one MapObjectService instance in the ServiceRegistry during service binding.
 */
namespace AldeTix.Services
{
    public class MapObjectGameConfig : GameConfigEntry
    {
        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind(new MapObjectService());
        }
    }
}
