/*
 * Scans every concrete type from Reflection.GetAllTypes and installs one Zenject binding per
 * AutoBindAttribute it carries, mapping the attribute's contracts to that type.
 */
using System;
using System.Linq;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Utilities.DI
{
	[CreateAssetMenu(fileName = "AutoInstaller", menuName = "UC/Service/Installers/AutoInstaller")]
	public sealed class AutoInstaller : ScriptableObjectInstaller<AutoInstaller>
	{
		public override void InstallBindings()
		{
			foreach (var type in Reflection.GetAllTypes().Where(Reflection.IsConcrete))
			{
				// Passing true includes attributes from base classes, so a concrete subclass of a
				// marked class is bound too.
				var attributes = type.GetCustomAttributes(typeof(AutoBindAttribute), true);
				foreach (AutoBindAttribute attribute in attributes)
				{
					InstallBinding(type, attribute);
				}
			}
		}

		private void InstallBinding(Type type, AutoBindAttribute attribute)
		{
			var binding = Container.Bind(attribute.Contracts);
			binding.To(type);
			if (attribute.Targets != null)
			{
				binding.WhenInjectedInto(attribute.Targets);
			}
			if (attribute.AsSingle)
			{
				binding.AsSingle();
			}
			if (attribute.NonLazy)
			{
				binding.NonLazy();
			}
		}
	}
}
