/*
 * Enum helpers. GetValues lists every defined value of T, and GetDescription returns a member's
 * DescriptionAttribute text or, when there is none, the member's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace VelvoVik.Core.Utilities.Extensions
{
	public static class EnumExtensions
	{
		public static IEnumerable<T> GetValues<T>() where T : struct, IComparable
		{
			return Enum.GetValues(typeof(T)).Cast<T>();
		}

		public static string GetDescription(Enum value)
		{
			var type = value.GetType();
			var field = type.GetField(value.ToString());
			var attribute = System.Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
			return attribute == null ? value.ToString() : (attribute as DescriptionAttribute).Description;
		}
	}
}
