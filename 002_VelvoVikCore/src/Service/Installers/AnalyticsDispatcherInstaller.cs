/*
 * Installs the analytics dispatcher along with all concrete data sources and the event definitions
 * asset.
 */
using VelvoVik.Core.Service.Analytics;
using VelvoVik.Core.Utilities;
using UnityEngine;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName= "AnalyticsDispatcherInstaller", menuName= "UC/Service/Installers/AnalyticsDispatcherInstaller")]
	public class AnalyticsDispatcherInstaller : AbstractServiceInstaller<IAnalyticsService, AnalyticsDispatcher, AnalyticsDispatcherInstaller>
	{
		[SerializeField]
		private AnalyticsEventDefinitions eventDefinitions;

		protected override void BindDependencies() {
			base.BindDependencies();
			// Each concrete IAnalyticsDataSource type is bound to its own interfaces as a
			// singleton.
			foreach (var type in Reflection.GetConcreteTypes<IAnalyticsDataSource>()) {
				Container.BindInterfacesTo(type).AsSingle();
			}

			// The definitions asset goes only to AnalyticsDispatcher.
			Container.Bind<AnalyticsEventDefinitions>().FromInstance(eventDefinitions)
				.WhenInjectedInto<AnalyticsDispatcher>();
		}
	}
}
