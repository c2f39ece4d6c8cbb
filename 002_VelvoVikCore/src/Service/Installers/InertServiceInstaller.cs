/*
 * Every installer hook shown here is overridden with an empty body, so installing it adds no
 * bindings, not even for InertService.
 */
using VelvoVik.Core.State;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	public class InertServiceInstaller<InstallerType> : AbstractServiceInstaller<ISharedService, InertService, InstallerType>
		where InstallerType : ScriptableObjectInstaller<InstallerType>
	{
		public override void InstallBindings() { }
		protected override void BindDependencies() { }

		protected override void BindService() { }
	}
}
