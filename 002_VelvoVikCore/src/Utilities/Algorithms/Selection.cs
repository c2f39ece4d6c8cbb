/*
 * Linear scan that picks the item whose computed key beats all others; Maximum and Minimum supply
 * strict CompareTo tests.
 */
using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Utilities.Algorithms
{
	public static class Selection
	{
		public static T Select<T, V>(IEnumerable<T> items, Func<T, V> function, Func<V, V, bool> compare, out V value)
		{
			// An empty sequence returns the defaults for both the item and its value.
			value = default(V);
			var best = default(T);
			var iter = items.GetEnumerator();
			if (iter.MoveNext())
			{
				value = function(iter.Current);
				best = iter.Current;
			}
			while (iter.MoveNext())
			{
				var computed = function(iter.Current);
				// The comparison is strict, so among equal keys the first item wins. For "a",
				// "ccc", "bb" keyed by length, Maximum returns "ccc".
				if (compare(computed, value))
				{
					value = computed;
					best = iter.Current;
				}
			}
			return best;
		}

		public static T Maximum<T, V>(IEnumerable<T> items, Func<T, V> function) where V : IComparable
		{
			V value;
			return Select(items, function, (a, b) => a.CompareTo(b) > 0, out value);
		}

		public static T Minimum<T, V>(IEnumerable<T> items, Func<T, V> function) where V : IComparable
		{
			V value;
			return Select(items, function, (a, b) => a.CompareTo(b) < 0, out value);
		}
	}
}
