/*
 * A config entry that registers one new CollectingGoalService in the service registry.
 */
namespace AldeTix.Services
{
	public class CollectingGoalConfigEntry : GameConfigEntry
	{
		public override void SetupServicesBindings()
		{
			ServiceRegistry.Bind(new CollectingGoalService());
		}
	}
}
