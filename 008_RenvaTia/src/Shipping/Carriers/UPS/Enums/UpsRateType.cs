using System.Reflection;
using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// UPS Rate Types
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum UpsRateType
    {
        /// <summary>
        /// Daily Pickup UPS Rate Type
        /// </summary>
        [Description("Daily Pickup")]
        DailyPickup = 0,

        /// <summary>
        /// Occasional UPS Rate Type
        /// </summary>
        [Description("Occasional")]
        Occasional = 1,

        /// <summary>
        /// Suggested Retail UPS Rate Type
        /// </summary>
        [Description("Suggested Retail")]
        SuggestedRetail = 2,

        /// <summary>
        /// Negotiated UPS Rate Type
        /// </summary>
        [Description("Negotiated (Account Based Rates)")]
        NegotiatedRates = 3,
    }
}
