/*
 * Builds a map from numeric placement value to lower-cased field name. It reads the public static
 * fields of the single concrete subtype of the selected type, and the map is injected into the
 * placement service.
 */
using VelvoVik.Core.Service.Placement;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName = "PlacementDispatcherInstaller", menuName = "UC/Service/Installers/PlacementDispatcherInstaller")]
	public sealed class PlacementDispatcherInstaller : AbstractServiceInstaller<IPlacementService, PlacementDispatcher, PlacementDispatcherInstaller>
	{
		[SerializeField][SelectType(typeof(PlacementType))]		private string placementType;

		protected override void BindDependencies()
		{
			base.BindDependencies();

			var placementTypes = new Dictionary<int, string>();
			// Single throws unless exactly one concrete type is found for the selected type.
			var concreteType = Reflection.GetConcreteTypes(Type.GetType(placementType)).Single();
			// FlattenHierarchy adds inherited static fields. GetRawConstantValue needs const
			// fields, so each field must be a constant.
			concreteType.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).ToList().ForEach(type =>
            {
				// For example, a field "Banner" set to 3 becomes entry {3: "banner"}. Two fields
				// with the same value make Add throw.
				placementTypes.Add(Convert.ToInt32(type.GetRawConstantValue()), type.Name.ToLower());
            });
			Container.Bind<Dictionary<int, string>>().FromInstance(placementTypes).WhenInjectedInto<IPlacementService>();
		}
	}
}
