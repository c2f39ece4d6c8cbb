/*
 * Installs the connection monitor and passes it the retry delay and the test address as plain
 * values.
 */
using VelvoVik.Core.Service.Connection;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName= "ConnectionMonitorInstaller", menuName= "UC/Service/Installers/ConnectionMonitorInstaller")]
	public sealed class ConnectionMonitorInstaller : AbstractServiceInstaller<IConnectionService, ConnectionMonitor, ConnectionMonitorInstaller>
	{
		/// <summary>
		/// Retry delay in seconds, given to the service as its float dependency.
		/// </summary>
		[SerializeField]
		private float secondsBeforeRetry;
		// The address the reachability check fetches ({0}: a fresh value against caching).
		[SerializeField]
		private string testUrl = ConnectionMonitor.TEST_URL;

		protected override void BindDependencies() {
			// These bindings cover any float or string that IConnectionService asks for.
			Container.Bind<float>().FromInstance(secondsBeforeRetry).WhenInjectedInto<IConnectionService>();
			Container.Bind<string>().FromInstance(testUrl).WhenInjectedInto<IConnectionService>();
			base.BindDependencies();
		}
	}
}
