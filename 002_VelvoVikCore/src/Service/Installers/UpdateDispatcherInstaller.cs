/*
 * Binds the update dispatcher service and an update proxy component created once on its own new
 * GameObject.
 */
using VelvoVik.Core.Service.Update;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "UpdateDispatcherInstaller", menuName = "UC/Service/Installers/UpdateDispatcherInstaller")]
	public sealed class UpdateDispatcherInstaller : AbstractServiceInstaller<IUpdateService, UpdateDispatcher, UpdateDispatcherInstaller>
	{
		protected override void BindDependencies()
		{
			base.BindDependencies();

			// The GameObject and component are created on first resolve, and AsSingle makes that
			// the only one.
			Container.Bind<IUpdateProxy>().To<UpdateDispatcherProxy>().FromNewComponentOnNewGameObject().AsSingle();
		}
	}
}
