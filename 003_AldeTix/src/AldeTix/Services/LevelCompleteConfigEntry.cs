/*
 * Binds one new LevelCompleteService into the ServiceRegistry during service setup.
 */
namespace AldeTix.Services
{
    public class LevelCompleteConfigEntry : GameConfigEntry
    {
        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind(new LevelCompleteService());
        }
    }
}
