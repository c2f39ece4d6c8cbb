/*
 * Boxes the enum and unboxes it as int, which succeeds only for int-backed enums.
 */
using System;

namespace VelvoVik.Core.Utilities
{
	public static class Enumeration
	{
		public static int ToInt<T>(this T enumValue) where T : struct, IComparable
		{
			return (int)(object)enumValue;
		}
	}
}
