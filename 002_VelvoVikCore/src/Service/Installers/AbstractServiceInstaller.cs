/*
 * Base installer that binds one service under all of its shared-service interfaces as a non-lazy
 * singleton. InstallBindings runs BindDependencies before BindService, so subclasses can add
 * bindings the service needs. Serialized widget entries bind a prefab reference for a target type
 * named by a string.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.UI.Widgets;
using VelvoVik.Core.Utilities;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	public abstract class AbstractServiceInstaller<InterfaceType, ImplementationType, InstallerType> : ScriptableObjectInstaller<InstallerType>
		where InterfaceType : ISharedService
		where InstallerType : ScriptableObjectInstaller<InstallerType>
	{
		[UnityEngine.SerializeField]
		private WidgetInfo[] widgets;

		protected AbstractServiceInstaller() {
		}

		public override void InstallBindings() {
			BindDependencies();
			BindService();
		}

		protected virtual void BindDependencies() {
			if(widgets != null) {
				foreach(WidgetInfo info in widgets) {
					// Entries with an empty target or an empty prefab name are skipped.
					if(!String.IsNullOrEmpty(info.target) && !String.IsNullOrEmpty(info.prefab.Name)) {
						// Type.GetType returns null for a name it cannot resolve.
						Type target = Type.GetType(info.target);
						Container.BindInstance<VelvoVik.Core.Utilities.WeakReference>(info.prefab).WhenInjectedInto(target);
					}
				}
			}
		}

		protected virtual void BindService() {
			Type implementation = GetImplementationType();
			// Binds every interface that extends ISharedService, but not ISharedService itself.
			IEnumerable<Type> interfaces = BasicServiceInstaller.GetInterfaces(implementation);
			Container.Bind(interfaces)
				.To(implementation)
				.AsSingle()
				.NonLazy();
		}

		protected virtual Type GetImplementationType() {
			return typeof(ImplementationType);
		}

		protected void InjectTypeByName<T>(string typeName) where T : class {
			// This binding only applies when the consumer is the InterfaceType service.
			Container.Bind<T>().To(Type.GetType(typeName)).WhenInjectedInto<InterfaceType>();
		}
	}
}
