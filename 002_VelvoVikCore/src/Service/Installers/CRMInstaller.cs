/*
 * Installs the CRM service with a concrete class picked in the inspector instead of the generic
 * default.
 */
using VelvoVik.Core.Service.CRM;
using VelvoVik.Core.Utilities.Attributes;
using System;
using UnityEngine;

namespace VelvoVik.Core.Service.Installers
{
	[CreateAssetMenu(fileName= "CRMInstaller", menuName= "UC/Service/Installers/CRMInstaller")]
	public class CRMInstaller : AbstractServiceInstaller<ICRMService, Service.CRM.CRMEventMonitor, CRMInstaller>
	{
		[SerializeField, SelectType(typeof(ICRMService))]
		private string implementationType;

		/// <summary>
		/// Type.GetType needs a name it can resolve, or null comes back as the implementation type.
		/// </summary>
		protected override Type GetImplementationType() {
			return Type.GetType(implementationType);
		}
	}
}
