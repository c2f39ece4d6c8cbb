/*
 * Serializable inspector pair: a string marked for choosing a type that implements
 * IWidgetContainer, and a weak reference filtered to GameObject.
 */
using System;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using UnityEngine;

namespace VelvoVik.Core.UI.Widgets
{
	[Serializable]
	public sealed class WidgetInfo
	{
		#region Inspector Fields
		// INSPECTOR_FIELDS_BEGIN
		[SelectType(typeof (IWidgetContainer))] public string target;
		[WeakReferenceFilter(typeof(GameObject))] public VelvoVik.Core.Utilities.WeakReference prefab;
		// INSPECTOR_FIELDS_END
		#endregion
	}
}
