/*
 * Field-only Unity property attribute that stores a set of types and a settable Inherited flag;
 * the class itself only holds them.
 */
using System;
using UnityEngine;

namespace VelvoVik.Core.Utilities.Attributes
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class ConstantListAttribute : PropertyAttribute
	{
		#region Constructors
		// CONSTRUCTORS_BEGIN
		public ConstantListAttribute(params Type[] types)
		{
			Types = types;
		}
		// CONSTRUCTORS_END
		#endregion

		#region Properties
		// PROPERTIES_BEGIN
		public System.Collections.Generic.IEnumerable<Type> Types
		{
			get; private set;
		}

		public bool Inherited
		{
			get; set;
		}
		// PROPERTIES_END
		#endregion
	}
}
