/// <summary>
/// A config entry that registers one new BoosterAnimationsService in the service registry.
/// </summary>
public class BoosterAnimationGameConfig : GameConfigEntry
{
	public override void SetupServicesBindings()
	{
		ServiceRegistry.Bind(new BoosterAnimationsService());
	}
}
