/*
 * Clamps an int into a range whose bounds may be given in either order.
 */
using System;

namespace Selteza.Shared.Extensions
{
    /// <summary>
    /// Extension methods for System.Int.
    /// </summary>
    public static class IntExtensions
    {
        /// <summary>
        /// E.g. Clamp(15, 10, 0) gives 10.
        /// </summary>
        public static int Clamp(this int value, int first, int second) =>
            first <= second
                ? Math.Min(Math.Max(value, first), second)
                : Math.Min(Math.Max(value, second), first);
    }
}
