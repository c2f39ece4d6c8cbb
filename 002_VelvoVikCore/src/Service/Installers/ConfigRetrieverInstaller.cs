using VelvoVik.Core.Model;
using UnityEngine;

namespace VelvoVik.Core.Service.Installers
{
	/// <summary>
	/// Configures the dependencies of <see cref="Service.Config.ConfigRetriever"/>, which depends on a <see cref="UnityCoreConfig"/>.
	/// </summary>
	public abstract class ConfigRetrieverInstaller : AbstractServiceInstaller<IConfigService, Service.Config.ConfigRetriever,
		ConfigRetrieverInstaller>
	{
		[SerializeField]
		private UnityCoreConfig baseConfig;

		protected ConfigRetrieverInstaller() {
		}

		protected override void BindDependencies() {
			// Bound under both the base and concrete type so either can be injected.
			Container.Bind(typeof(UnityCoreConfig), baseConfig.GetType()).FromInstance(baseConfig);
			base.BindDependencies();
		}
	}
}
