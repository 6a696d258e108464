using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Type of weight being represented
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum BillableWeightType
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [Description("Unknown")] Unknown,

        /// <summary>
        /// Weight is actual weight
        /// </summary>
        [Description("Actual weight")] ActualWeight,

        /// <summary>
        /// Weight is dimensional weight
        /// </summary>
        [Description("Dimensional weight")] DimensionalWeight
    }
}
