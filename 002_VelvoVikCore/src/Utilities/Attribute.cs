/*
 * Reflection helpers over attributes declared directly on a type; inherited attributes are
 * ignored. GetCustom returns the first match or null, Has tests that, and GetAllCustom yields each
 * match lazily.
 */
using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Utilities
{
	public static class Attribute
	{
		public static bool Has<T>(Type type) where T : System.Attribute
		{
			return GetCustom<T>(type) != null;
		}

		public static T GetCustom<T>(Type type) where T : System.Attribute
		{
			var attributes = type.GetCustomAttributes(typeof(T), false);
			return attributes.Length > 0 ? (T)attributes[0] : null;
		}

		public static IEnumerable<T> GetAllCustom<T>(Type type) where T : System.Attribute
		{
			var attributes = type.GetCustomAttributes(typeof(T), false);
			foreach (var attribute in attributes)
			{
				yield return (T)attribute;
			}
		}
	}
}
