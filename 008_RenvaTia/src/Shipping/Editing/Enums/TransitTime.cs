using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Shipping.Editing.Enums
{
    /// <summary>
    /// Transit times
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum TransitTime
    {
        /// <summary>
        /// Anytime
        /// </summary>
        [Description("Anytime")]
        Anytime = 0,

        /// <summary>
        /// One day
        /// </summary>
        [Description("One Day")]
        OneDay = 1,

        /// <summary>
        /// Two days
        /// </summary>
        [Description("Two Days")]
        TwoDays = 2,

        /// <summary>
        /// Three days
        /// </summary>
        [Description("Three Days")]
        ThreeDays = 3,

        /// <summary>
        /// Four to seven days
        /// </summary>
        [Description("4-7 Days")]
        FourToSevenDays = 4,

        /// <summary>
        /// Two to seven days
        /// </summary>
        [Description("2-7 Days")]
        TwoToSevenDays = 5
    }
}
