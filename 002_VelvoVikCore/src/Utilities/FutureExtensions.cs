/*
 * Runs one callback after every future in a collection has received a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VelvoVik.Core.Model;
using VelvoVik.Core.Utilities;

namespace VelvoVik.Core.Utilities 
{
    public static class FutureExtensions
    {
        public static void WhenAllComplete<T>(this IEnumerable<Future<T>> collection, Action action)
        {
            // Counts pending futures; each completion decrements the count and the action fires at
            // zero, so three futures fire it on the third. Already-completed futures count down
            // during the loop, and an empty collection fires it immediately.
            var count = collection.Count();
            if (count <= 0)
            {
                action.SafeInvoke();
                return;
            }

            Action<T> onFutureComplete = (value) => {
                count--;
                if (count == 0) 
                {
                    action.SafeInvoke();
                }
            };

            foreach (var future in collection)
            {
                future.WithValue(onFutureComplete);
            }
        }
    }
}
