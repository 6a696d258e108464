using System;
using System.Collections.Generic;
using System.Linq;

namespace Selteza.Shared.Extensions
{
    /// <summary>
    /// Extension methods for sequences of characters.
    /// </summary>
    public static class StringExtensions
    {
        public static string ToText(this IEnumerable<char> value)
        {
            return new String(value.ToArray());
        }
    }
}
