using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Ebay.Enums
{
    /// <summary>
    /// eBay order feedback type.  Different countries have different options.  US has more than others.
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum FeedbackRating
    {
        /// <summary>
        /// Not rated
        /// </summary>
        [Description("")]
        NotRated = -2,

        /// <summary>
        /// Unknown
        /// </summary>
        [Description("Unknown")]
        NotSpecified = -1,

        /// <summary>
        /// Positive
        /// </summary>
        [Description("Positive")]
        Positive = 0,

        /// <summary>
        /// Neutral
        /// </summary>
        [Description("Neutral")]
        Neutral = 1,

        /// <summary>
        /// Negative
        /// </summary>
        [Description("Negative")]
        Negative = 2,

        /// <summary>
        /// Withdrawn by buyer
        /// </summary>
        [Description("Withdrawn")]
        WithdrawnByBuyer = 3,

        /// <summary>
        /// Withdrawn by seller
        /// </summary>
        [Description("Withdrawn")]
        WithdrawnBySeller = 4,

        /// <summary>
        /// Custom
        /// </summary>
        [Description("Custom")]
        Custom = 5
    }
}
