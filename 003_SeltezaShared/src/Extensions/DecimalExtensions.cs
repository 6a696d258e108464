using System;

namespace Selteza.Shared.Extensions
{
    /// <summary>
    /// Extension methods for System.Decimal.
    /// </summary>
    public static class DecimalExtensions
    {
        /// <summary>
        /// Convert kilograms to pounds
        /// </summary>
        public static decimal ToPounds(this decimal value) => value * (decimal) 2.20462262;
    }
}
