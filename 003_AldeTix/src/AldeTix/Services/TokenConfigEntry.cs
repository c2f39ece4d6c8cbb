
/*
 * Binds a new TokenSpriteService in ServiceRegistry and, in a separate override, a new TokenModel
 * in ModelRegistry.
 */
namespace AldeTix.Services
{
    public class TokenConfigEntry : GameConfigEntry
    {
        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind(new TokenSpriteService());
        }
        
        public override void SetupModelBindings()
        {
            ModelRegistry.Bind(new TokenModel());
        }
    }
}
