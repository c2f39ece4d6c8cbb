// Stand-in for ModestTree, the helper library shipped with Zenject: the assertions and the LINQ
// helpers the game calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ModestTree
{
    public static class Assert
    {
        public static void IsNotNull(object value, string message)
        {
            if (value == null)
            {
                throw new Exception("Assert Hit! Found null pointer when value was expected. " + message);
            }
        }
    }

    public static class LinqExtensions
    {
        public static bool IsEmpty<T>(this IEnumerable<T> enumerable)
        {
            return !enumerable.Any();
        }

        public static int IndexOf<T>(this IList<T> list, T item)
        {
            return list.IndexOf(item);
        }
    }
}
