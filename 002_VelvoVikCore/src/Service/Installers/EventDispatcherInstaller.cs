/*
 * Installs the event dispatcher, with events made by PooledEventFactory.
 */
using VelvoVik.Core.Service.Event;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "EventDispatcherInstaller", menuName="UC/Service/Installers/EventDispatcherInstaller")]
	public sealed class EventDispatcherInstaller : AbstractServiceInstaller<IEventService, EventDispatcher, EventDispatcherInstaller>
	{
		protected override void BindDependencies() {
			// Registered before the base bindings, so the factory binding is in place when
			// BindService runs.
			Container.Bind<IEventFactory>().To<PooledEventFactory>().AsSingle();
			base.BindDependencies();
		}
	}
}
