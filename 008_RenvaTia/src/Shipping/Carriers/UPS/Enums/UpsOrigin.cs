using System.Reflection;
using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// Origin of a UPS account
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum UpsOrigin
    {
        /// <summary>
        /// UPS
        /// </summary>
        [Description("UPS")]
        Ups = 1,

        /// <summary>
        /// UPS from RenvaTia
        /// </summary>
        [Description("UPS from RenvaTia")]
        UpsFromRenvaTia = 2,
    }
}
