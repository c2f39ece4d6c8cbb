/*
 * Field-only Unity property attribute, one per field and inherited, storing a base type given at
 * construction.
 */
using System;
using UnityEngine;

namespace VelvoVik.Core.Utilities.Attributes
{
	[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
	public sealed class SelectTypeAttribute : PropertyAttribute
	{
		#region Constructors
		// CONSTRUCTORS_BEGIN
		public SelectTypeAttribute(Type baseType)
		{
			BaseType = baseType;
		}
		// CONSTRUCTORS_END
		#endregion

		#region Properties
		// PROPERTIES_BEGIN
		public Type BaseType
		{
			get; private set;
		}
		// PROPERTIES_END
		#endregion
	}
}
