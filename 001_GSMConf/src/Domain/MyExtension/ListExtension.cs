using System.Collections.Generic;

namespace GSMConf.Domain.MyExtension
{
    public static class ListExtension
    {
        /// <summary>
        /// A new list with the same items.
        /// </summary>
        public static List<T> Clone<T>(this List<T> source)
        {
            return new List<T>(source);
        }

        /// <summary>
        /// Removes each of the given items (its first occurrence) from the list.
        /// </summary>
        public static void RemoveRange<T>(this List<T> source, IEnumerable<T> items)
        {
            foreach (T item in new List<T>(items))
            {
                source.Remove(item);
            }
        }
    }
}
