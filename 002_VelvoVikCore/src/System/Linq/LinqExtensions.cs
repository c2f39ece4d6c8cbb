/*
 * Small LINQ additions: an eager ForEach, plus negated and null-filtering Where variants that stay
 * lazy like Where itself.
 */
using System;
using System.Collections.Generic;

namespace System.Linq 
{
    public static class LinqExtensions 
    {
        /// <summary>
        /// Runs immediately, unlike the Where-based methods below, and invokes the action once per
        /// item in enumeration order.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> collection, Action<T> action) 
        {
            foreach (var item in collection) 
            {
                action(item);
            }
        }

        public static IEnumerable<T> WhereNot<T>(this IEnumerable<T> collection, Func<T, bool> predicate) 
        {
            return collection.Where((item) => !predicate(item));
        }

        /// <summary>
        /// The predicate also receives each item's zero-based position in the source sequence.
        /// </summary>
        public static IEnumerable<T> WhereNot<T>(this IEnumerable<T> collection, Func<T, int, bool> predicate) 
        {
            return collection.Where((item, index) => !predicate(item, index));
        }

        public static IEnumerable<T> WhereNotNull<T>(this IEnumerable<T> collection) 
        {
            // For non-nullable value types this comparison is always true, so nothing is removed.
            return collection.Where((item) => item != null);
        }
    }
}
