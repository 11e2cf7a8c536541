// Stand-in for DevExpress (not served by any registry): extension methods of
// DevExpress.Utils.Extensions that the program calls on sequences and lists.
using System;
using System.Collections.Generic;

namespace DevExpress.Utils.Extensions
{
    public static class EnumerableExtensions
    {
        // Runs the action for each element, in order.
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
                action(item);
        }

        // Runs the action for each element with its index, in order.
        public static void For<T>(this IEnumerable<T> source, Action<int, T> action)
        {
            int i = 0;
            foreach (var item in source)
                action(i++, item);
        }

        // Removes every element that matches.
        public static void Remove<T>(this IList<T> list, Func<T, bool> match)
        {
            for (int i = list.Count - 1; i >= 0; i--)
                if (match(list[i]))
                    list.RemoveAt(i);
        }

        // The index of the first element that matches, or -1.
        public static int IndexOf<T>(this IList<T> list, Func<T, bool> match)
        {
            for (int i = 0; i < list.Count; i++)
                if (match(list[i]))
                    return i;
            return -1;
        }
    }
}
