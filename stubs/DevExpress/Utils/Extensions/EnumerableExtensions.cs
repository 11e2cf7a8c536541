// Stand-in for DevExpress (not served by any registry): extension methods of
// DevExpress.Utils.Extensions that the program calls on sequences.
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
    }
}
