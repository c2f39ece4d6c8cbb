/*
 * Binds a newly created HandTutorialService into ServiceRegistry during service setup.
 */
namespace AldeTix.Services
{
    public class HandTutorialConfigEntry : GameConfigEntry
    {
        public override void SetupServicesBindings(){
          ServiceRegistry.Bind<HandTutorialService>(new HandTutorialService());
        }
    }
}
