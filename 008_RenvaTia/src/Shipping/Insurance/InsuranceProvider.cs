using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// Providers of shipment insurance
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum InsuranceProvider
    {
        /// <summary>
        /// No provider
        /// </summary>
        [Description("None")]
        Invalid = 0,

        /// <summary>
        /// RenvaTia insurance
        /// </summary>
        [Description("RenvaTia")]
        RenvaTia = 1,

        /// <summary>
        /// Carrier insurance
        /// </summary>
        [Description("Carrier")]
        Carrier = 2
    }
}
