using System.Reflection;
using System.ComponentModel;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// Yes and No values for UPS requests.
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum YesNo
    {
        /// <summary>
        /// No
        /// </summary>
        [Description("No")]
        [ApiValue("0")]
        No = 0,

        /// <summary>
        /// Yes
        /// </summary>
        [ApiValue("1")]
        [Description("Yes")]
        Yes = 1,
    }
}
