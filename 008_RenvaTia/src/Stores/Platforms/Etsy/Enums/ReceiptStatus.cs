using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Etsy.Enums
{
    /// <summary>
    /// State of an Order in Etsy
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ReceiptStatus
    {
        /// <summary>
        ///Open
        /// </summary>
        [Description("Open")]
        Open,
        /// <summary>
        ///Complete
        /// </summary>
        [Description("Complete")]
        Complete,
        /// <summary>
        ///Not Found. Made up for orders removed from etsy.
        /// </summary>
        [Description("Not Found")]
        NotFound
    }
}
