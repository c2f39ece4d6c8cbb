/*
 * Registers the touch arrow service and its model; the service constructor reads the model from
 * ModelRegistry, so the model must be bound first.
 */
namespace AldeTix.Services
{
	public class TouchArrowConfigEntry : GameConfigEntry
	{
		public override void SetupServicesBindings()
		{
			ServiceRegistry.Bind(new TouchArrowService());
		}

		public override void SetupModelBindings()
		{
			ModelRegistry.Bind(new TouchArrowModel());
		}
	}
}
