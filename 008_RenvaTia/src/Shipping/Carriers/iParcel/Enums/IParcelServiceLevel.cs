using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.iParcel.Enums
{
    /// <summary>
    /// Enumeration of iParcel service levels
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum IParcelServiceLevel
    {
        /// <summary>
        /// Immediate
        /// </summary>
        [Description("Immediate")]
        [ApiValue("112")]
        Immediate = 0,

        /// <summary>
        /// Preferred
        /// </summary>
        [Description("Preferred")]
        [ApiValue("115")]
        Preferred = 1,

        /// <summary>
        /// Saver
        /// </summary>
        [Description("Saver")]
        [ApiValue("119")]
        Saver = 2,

        /// <summary>
        /// Saver Deferred
        /// </summary>
        [ApiValue("128")]
        [Description("Saver Deferred")]
        SaverDeferred = 3
    }
}
