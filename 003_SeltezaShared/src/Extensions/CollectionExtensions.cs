/*
 * Removes matching elements from a collection in place and returns them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selteza.Shared.Extensions
{
    /// <summary>
    /// Extensions methods for ICollection.
    /// </summary>
    public static class CollectionExtensions
    {
        public static IEnumerable<T> RemoveWhere<T>(this ICollection<T> source, Func<T, bool> pred)
        {
            // Matches are copied to a list first, so removal doesn't modify the collection
            // mid-enumeration.
            var removable = source.Where(pred).ToList();
            foreach (T t in removable)
            {
                source.Remove(t);
            }

            return removable;
        }
    }
}
