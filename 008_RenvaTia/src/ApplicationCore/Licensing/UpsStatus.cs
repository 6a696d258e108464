using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Represents the current status of the UPS rate settings
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum UpsStatus
    {
        /// <summary>
        /// No subsidy for UPS
        /// </summary>
        [ApiValue("0")]
        [Description("None")]
        None = 0,

        /// <summary>
        /// Discount settings for UPS
        /// </summary>
        [ApiValue("1")]
        [Description("Discount")]
        Discount = 1,

        /// <summary>
        /// Subsidized settings for UPS
        /// </summary>
        [ApiValue("2")]
        [Description("Subsidized")]
        Subsidized = 2,

        /// <summary>
        /// Tier1 UPS Program
        /// </summary>
        [ApiValue("3")]
        [Description("Tier1")]
        Tier1 = 3,

        /// <summary>
        /// Tier2 UPS Program
        /// </summary>
        [ApiValue("4")]
        [Description("Tier2")]
        Tier2 = 4,

        /// <summary>
        /// Tier3 UPS Program
        /// </summary>
        [ApiValue("5")]
        [Description("Tier3")]
        Tier3 = 5
    }
}
