/// <summary>
/// Binds a new EditModeService instance in ServiceRegistry when service bindings are set up.
/// </summary>
public class EditmodeConfigEntry : GameConfigEntry
{
	public override void SetupServicesBindings()
	{
		ServiceRegistry.Bind<EditModeService>(new EditModeService());
	}
}
