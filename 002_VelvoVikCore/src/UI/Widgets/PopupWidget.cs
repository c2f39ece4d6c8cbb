/*
 * Component whose inspector-set integer is exposed read-only through Order.
 */
using VelvoVik.Core.Component;
using UnityEngine;

namespace VelvoVik.Core.UI.Widgets
{
	public class PopupWidget : UnityCoreBehaviour
	{
		#region Inspector Fields
		// INSPECTOR_FIELDS_BEGIN
		[SerializeField]
		private int order;
		// INSPECTOR_FIELDS_END
		#endregion

		#region Properties
		// PROPERTIES_BEGIN
		public int Order
		{
			get { return order; }
		}
		// PROPERTIES_END
		#endregion
	}
}
