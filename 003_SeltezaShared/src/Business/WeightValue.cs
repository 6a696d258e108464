using System;

namespace Selteza.Shared.Business
{
    /// <summary>
    /// A weight in pounds split into whole pounds and the remaining ounces (2.5 lbs is 2 lbs 8 oz)
    /// </summary>
    public struct WeightValue
    {
        /// <summary>
        /// Split the weight given in pounds
        /// </summary>
        public WeightValue(double weight)
        {
            Pounds = (int) Math.Floor(weight);
            Ounces = (weight - Pounds) * 16.0;
        }

        /// <summary>
        /// The whole pounds
        /// </summary>
        public int Pounds { get; }

        /// <summary>
        /// The ounces beyond the whole pounds
        /// </summary>
        public double Ounces { get; }
    }
}
