/*
 * Registers one new FacebookRequestsService instance in ServiceRegistry while service bindings are
 * set up.
 */
using AldeTix.Services;


namespace AldeTix.Facebook
{

    public class ReceivedLivesConfigEntry : GameConfigEntry
    {
        public override void SetupServicesBindings()
        {
            ServiceRegistry.Bind<FacebookRequestsService>(new FacebookRequestsService());
        }
    }
}
