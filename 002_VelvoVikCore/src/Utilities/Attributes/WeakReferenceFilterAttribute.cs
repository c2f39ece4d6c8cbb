/*
 * Plain attribute storing one object type; it declares no usage restriction, so the default
 * AttributeUsage applies.
 */
using System;

namespace VelvoVik.Core.Utilities.Attributes
{
	public sealed class WeakReferenceFilterAttribute : System.Attribute
	{
		#region Constructors
		// CONSTRUCTORS_BEGIN
		public WeakReferenceFilterAttribute(Type objectType)
		{
			ObjectType = objectType;
		}
		// CONSTRUCTORS_END
		#endregion

		#region Properties
		// PROPERTIES_BEGIN
		public Type ObjectType
		{
			get; private set;
		}
		// PROPERTIES_END
		#endregion
	}
}
