using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Ebay.CoreExtensions.Filters
{
    /// <summary>
    /// The search conditions eBay supports
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum FeedbackFilter
    {
        /// <summary>
        /// Has been left for buyer
        /// </summary>
        [Description("Has been left for buyer")]
        LeftForBuyer = 0,

        /// <summary>
        /// Has not been left for buyer
        /// </summary>
        [Description("Has not been left for buyer")]
        NotLeftForBuyer = 1,

        /// <summary>
        /// Received positive feedback
        /// </summary>
        [Description("Received positive feedback")]
        PositiveFeedback = 2,

        /// <summary>
        /// Received negative feedback
        /// </summary>
        [Description("Received negative feedback")]
        NegativeFeedback = 3,

        /// <summary>
        /// Received neutral feedback
        /// </summary>
        [Description("Received neutral feedback")]
        NeutralFeedback = 4,

        /// <summary>
        /// Has not been received
        /// </summary>
        [Description("Has not been received")]
        NotReceived = 5
    }
}
