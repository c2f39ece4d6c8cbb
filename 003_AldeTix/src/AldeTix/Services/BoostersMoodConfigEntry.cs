/*
 * Registers one new booster mood model and one new booster mood service in the model and service
 * registries when the game config sets up its bindings.
 */
using UnityEngine;

namespace AldeTix.Services
{
    public class BoostersMoodConfigEntry: GameConfigEntry
    {
        public override void SetupModelBindings()
        {
            ModelRegistry.Bind<BoosterMoodModel>(new BoosterMoodModel());
        }

        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind<BoosterMoodService>(new BoosterMoodService()); 
        }
    }
}
