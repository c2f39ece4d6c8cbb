/*
 * Adds a substring test that takes a StringComparison, built on IndexOf; an empty piece counts as
 * found.
 */
using System;

namespace VelvoVik.Core.Utilities.Extensions 
{
	public static class StringExtensions 
	{
		public static bool Contains(this string source, string piece, StringComparison comparison) 
		{
            return source.IndexOf (piece, comparison) >= 0;
		}
	}
}
