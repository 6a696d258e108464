using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Severity levels for best rate footnotes
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum FootnoteSeverity
    {
        /// <summary>
        /// Show information
        /// </summary>
        [Description("Information")]
        [Icon("information16")]
        Information = 0,

        /// <summary>
        /// Show warning
        /// </summary>
        [Icon("warning16")]
        [Description("Warning")]
        Warning = 1,

        /// <summary>
        /// Show error
        /// </summary>
        [Description("Error")]
        [Icon("error16")]
        Error = 2
    }
}
