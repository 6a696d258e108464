using System;
using Selteza.Shared.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// Converts weights between units
    /// </summary>
    public static class WeightUtility
    {
        /// <summary>
        /// The given weight, in the from unit, in the to unit
        /// </summary>
        public static double Convert(WeightUnitOfMeasure from, WeightUnitOfMeasure to, double weight) =>
            weight * PoundsPer(from) / PoundsPer(to);

        /// <summary>
        /// The given weight, in this unit, in the to unit
        /// </summary>
        public static double CalculateConversion(this WeightUnitOfMeasure from, WeightUnitOfMeasure to, double weight) =>
            Convert(from, to, weight);

        // The pounds in one of the unit
        static double PoundsPer(WeightUnitOfMeasure unit)
        {
            switch (unit)
            {
                case WeightUnitOfMeasure.Pounds: return 1.0;
                case WeightUnitOfMeasure.Ounces: return 1.0 / 16.0;
                case WeightUnitOfMeasure.Kilograms: return 2.20462262;
                default: throw new ArgumentOutOfRangeException(nameof(unit));
            }
        }
    }
}
