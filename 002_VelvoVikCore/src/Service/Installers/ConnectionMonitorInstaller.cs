using VelvoVik.Core.Service.Connection;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName= "ConnectionMonitorInstaller", menuName= "UC/Service/Installers/ConnectionMonitorInstaller")]
	public sealed class ConnectionMonitorInstaller : AbstractServiceInstaller<IConnectionService, ConnectionMonitor, ConnectionMonitorInstaller>
	{
		[SerializeField]
		private float secondsBeforeRetry;

		protected override void BindDependencies() {
			// Retry delay applies only to injection into IConnectionService.
			Container.Bind<float>().FromInstance(secondsBeforeRetry).WhenInjectedInto<IConnectionService>();
			base.BindDependencies();
		}
	}
}
