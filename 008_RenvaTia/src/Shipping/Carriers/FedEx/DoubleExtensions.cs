using System;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Comparison of measured values (weights, dimensions) that went through arithmetic
    /// </summary>
    public static class DoubleExtensions
    {
        /// <summary>
        /// Whether the two values are equal, apart from floating point rounding
        /// </summary>
        public static bool AreEqual(this double value, double other) => Math.Abs(value - other) < 0.00001;
    }
}
