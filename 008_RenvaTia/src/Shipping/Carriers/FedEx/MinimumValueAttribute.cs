using System;
using System.ComponentModel.DataAnnotations;

namespace Shared.System.ComponentModel.DataAnnotations
{
    /// <summary>
    /// How a value is compared with the minimum
    /// </summary>
    public enum ComparisonOperator
    {
        /// <summary>
        /// The value must be greater than the minimum
        /// </summary>
        GreaterThan
    }

    /// <summary>
    /// Validates that a number is above a minimum (the package view models' dimensions)
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class MinimumValueAttribute : ValidationAttribute
    {
        readonly double minimum;
        readonly ComparisonOperator comparison;

        /// <summary>
        /// Constructor
        /// </summary>
        public MinimumValueAttribute(double minimum, ComparisonOperator comparison)
        {
            this.minimum = minimum;
            this.comparison = comparison;
        }

        /// <summary>
        /// Whether the value is above the minimum (an empty value is left to other attributes)
        /// </summary>
        public override bool IsValid(object value) =>
            value == null || comparison == ComparisonOperator.GreaterThan && Convert.ToDouble(value) > minimum;
    }
}
