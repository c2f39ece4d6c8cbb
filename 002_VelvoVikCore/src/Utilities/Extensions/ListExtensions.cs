/*
 * Extension helpers that reorder or trim a List<T> in place.
 */
using System;
using System.Collections.Generic;

namespace VelvoVik.Core.Utilities.Extensions 
{
    public static class ListExtensions
    {
        /// <summary>
        /// Exchanges item with whatever sits at newIndex, e.g. [a,b,c].Swap(c,0) gives [c,b,a];
        /// newIndex must be a valid index or the indexer throws.
        /// </summary>
        public static void Swap<T>(this List<T> list, T item, int newIndex) 
        {
            var index = list.IndexOf(item);
            // Nothing happens when item is absent or already at newIndex; only its first
            // occurrence is used.
            if (index < 0 || newIndex == index) 
            {
                return;
            }
            var temp = list[newIndex];
            list[newIndex] = item;
            list[index] = temp;
        }

        /// <summary>
        /// Orders by a key taken from selector using List.Sort, which does not keep the original
        /// order of equal keys.
        /// </summary>
        public static void SortOn<T, R>(this List<T> list, Func<T, R> selector) where R : IComparable
        {
            list.Sort((left, right) =>
            {
                return selector(left).CompareTo(selector(right));
            });
        }

        public static void RemoveLast<T>(this List<T> list) 
        {
            // An empty list is left unchanged rather than throwing.
            if (list.Count > 0)
            {
                list.RemoveAt(list.Count - 1);
            }
        }
    }
}
