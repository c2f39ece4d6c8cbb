/*
 * Base for installers whose service comes with a persisted settings object. After the base
 * dependencies it binds the settings interface to one settings instance that is built and set up
 * on first resolve.
 */
using VelvoVik.Core.State;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	public abstract class ServiceWithSettingsInstaller<InterfaceType, ImplementationType, InstallerType, SettingsInterface, SettingsType> : AbstractServiceInstaller<InterfaceType, ImplementationType, InstallerType>
		where InterfaceType : ISharedService
		where InstallerType : ScriptableObjectInstaller<InstallerType>
		where SettingsType : PersistableStateHandler, SettingsInterface
	{
		protected ServiceWithSettingsInstaller() { }

		protected override void BindDependencies()
		{
			base.BindDependencies();
			BindSettings();
		}

		protected void BindSettings()
		{
			// The container instantiates and injects the settings, and Setup runs before any
			// consumer receives them. AsSingle makes every resolver share one object.
			Container.Bind<SettingsInterface>().FromMethod(context =>
			{
				var instance = Container.Instantiate<SettingsType>();
				instance.Setup();
				return instance;
			}).AsSingle();
		}
	}
}
