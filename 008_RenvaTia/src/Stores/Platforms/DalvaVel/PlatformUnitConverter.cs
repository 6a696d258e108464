using System;
using Selteza.Shared.Enums;
using RenvaTia.Stores.Platforms.DalvaVel.Apollo;

namespace RenvaTia.Stores.Platforms.DalvaVel
{
    /// <summary>
    /// The program's units for the units of the order-source API's products
    /// </summary>
    public static class PlatformUnitConverter
    {
        /// <summary>
        /// The weight unit of the program for the product's weight unit
        /// </summary>
        public static WeightUnitOfMeasure FromPlatformWeight(OrderSourceWeightUnit unit)
        {
            switch (unit)
            {
                case OrderSourceWeightUnit.Ounce: return WeightUnitOfMeasure.Ounces;
                case OrderSourceWeightUnit.Kilogram: return WeightUnitOfMeasure.Kilograms;
                default: return WeightUnitOfMeasure.Pounds;
            }
        }

        /// <summary>
        /// The dimension, given in the unit, in inches
        /// </summary>
        public static double ConvertDimension(double value, OrderSourceDimensionUnit unit) =>
            unit == OrderSourceDimensionUnit.Centimeter ? value / 2.54 : value;
    }
}
