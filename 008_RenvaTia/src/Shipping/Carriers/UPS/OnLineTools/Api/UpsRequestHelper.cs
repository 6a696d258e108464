using System;
using Selteza.Shared.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// Values UPS requests are written with
    /// </summary>
    public static class UpsRequestHelper
    {
        /// <summary>
        /// The UPS code of the given weight unit
        /// </summary>
        public static string GetWeightUnitOfMeasure(WeightUnitOfMeasure unit)
        {
            switch (unit)
            {
                case WeightUnitOfMeasure.Pounds: return "LBS";
                case WeightUnitOfMeasure.Ounces: return "OZS";
                case WeightUnitOfMeasure.Kilograms: return "KGS";
                default: throw new ArgumentOutOfRangeException(nameof(unit));
            }
        }
    }
}
