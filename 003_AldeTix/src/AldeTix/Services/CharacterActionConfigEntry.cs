/*
 * Registers one shared CharacterActionModel and one CharacterActionService when the game config
 * sets up its bindings.
 */
using AldeTix.Map.Characters;

namespace AldeTix.Services
{
    public class CharacterActionConfigEntry : GameConfigEntry
    {
        public override void SetupModelBindings()
        {
            ModelRegistry.Bind<CharacterActionModel>(new CharacterActionModel());
        }

        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind<CharacterActionService>(new CharacterActionService());
        }
    }
}
