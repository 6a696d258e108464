using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Selteza.Shared.Collections
{
    /// <summary>
    /// Lists of values kept in a single text, one after another with a delimiter between
    /// </summary>
    public static class DelimitedListExtensions
    {
        /// <summary>
        /// The values of a comma delimited text; none for an empty text
        /// </summary>
        public static IEnumerable<T> ParseDelimitedList<T>(this string list)
        {
            if (string.IsNullOrWhiteSpace(list))
            {
                return Enumerable.Empty<T>();
            }

            return list.Split(',')
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .Select(x => (T) Convert.ChangeType(x.Trim(), typeof(T), CultureInfo.InvariantCulture))
                .ToList();
        }

        /// <summary>
        /// The values as one text, with the delimiter (a comma unless given) between them
        /// </summary>
        public static string ToDelimitedString<T>(this IEnumerable<T> items, string delimiter = ",")
        {
            return string.Join(delimiter, items.Select(x => Convert.ToString(x, CultureInfo.InvariantCulture)));
        }
    }
}
