using System;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// The weight of an enum value, by which its values sort
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class WeightAttribute : Attribute
    {
        public WeightAttribute(int weight)
        {
            Weight = weight;
        }

        /// <summary>The weight</summary>
        public int Weight { get; }
    }
}
