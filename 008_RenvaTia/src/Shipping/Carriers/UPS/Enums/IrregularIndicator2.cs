using Selteza.Shared.Utility;
using System.Reflection;
using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// UPS irregular indicator types.
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum IrregularIndicator2
    {
        /// <summary>
        /// Not Applicable
        /// </summary>
        [Description("Not Applicable")]
        [ApiValue("3")]
        NotApplicable = 0,

        /// <summary>
        /// Balloon
        /// </summary>
        [Description("Balloon")]
        [ApiValue("1")]
        Balloon = 1,

        /// <summary>
        /// Oversize
        /// </summary>
        [Description("Oversize")]
        [ApiValue("2")]
        Oversize = 2,
    }
}
