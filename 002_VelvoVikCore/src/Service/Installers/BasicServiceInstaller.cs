using System;
using System.Collections.Generic;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	/// <summary>
	/// General-purpose installer for serve-on-startup services.
	/// These <see cref="ISharedService"/> implementations are mapped to as many <see cref="ISharedService"/> interfaces as they possess.
	/// They are instantiated upon auto-injection.
	/// </summary>
	[CreateAssetMenu(fileName= "BasicServiceInstaller", menuName= "UC/Service/Installers/Basic Installer")]
	public sealed class BasicServiceInstaller : ScriptableObjectInstaller<BasicServiceInstaller>
	{
		[SerializeField, SelectType(typeof(ISharedService))]
		private string[] serviceTypes;

		public override void InstallBindings() {
			foreach (var serviceType in serviceTypes) {
				Type type = Type.GetType(serviceType);

				// A null type from an unresolvable name fails here.
				if (!typeof(ISharedService).IsAssignableFrom(type)) {
					throw new ArgumentException(string.Format("Type '{0}' is not a shared service.", type.FullName));
				}
			
				Container
					.Bind(GetInterfaces(type))
					.To(type)
					.AsSingle()
					.NonLazy();
			}
		}

		/// <summary>
		/// Yields only sub-interfaces of ISharedService, excluding it itself, so plain interfaces
		/// stay unbound.
		/// </summary>
		public static IEnumerable<Type> GetInterfaces(Type type) {
			Type sharedService = typeof(ISharedService);
			foreach (var interfaceType in type.GetInterfaces()) {
				if (interfaceType != sharedService && sharedService.IsAssignableFrom(interfaceType)) {
					yield return interfaceType;
				}
			}
		}
	}
}
