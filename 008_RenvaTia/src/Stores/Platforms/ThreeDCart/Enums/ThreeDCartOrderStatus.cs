using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.ThreeDCart.Enums
{
    /// <summary>
    /// Values are explicit and start at 1, so default(ThreeDCartOrderStatus) is 0 and matches no
    /// member.
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ThreeDCartOrderStatus
    {
        [Description("New")]
        [r("New")]
        New = 1,
        [Description("Processing")]
        [r("Processing")]
        Processing = 2,
        [Description("Partial")]
        [r("Partial")]
        Partial = 3,
        [Description("Shipped")]
        [r("Shipped")]
        Shipped = 4,
        [Description("Cancel")]
        [r("Cancel")]
        Cancel = 5,
        [Description("Hold")]
        [r("Hold")]
        Hold = 6,
        [Description("Not Completed")]
        [r("Not Completed")]
        NotCompleted = 7,
        [Description("Custom 1")]
        [r("Custom 1")]
        Custom1 = 8,
        [Description("Custom 2")]
        [r("Custom 2")]
        Custom2 = 9,
        [Description("Custom 3")]
        [r("Custom 3")]
        Custom3 = 10,
        [Description("Unpaid")]
        [r("Unpaid")]
        Unpaid = 11,
        [Description("Recurring Orders")]
        [r("Recurring Orders")]
        RecurringOrders = 12,
        [Description("Review")]
        [r("Review")]
        Review = 13,
        [Description("POS")]
        [r("POS")]
        Pos = 14,
        /// <summary>
        /// Custom 4 through Custom 8 take 15 to 19, after Pos, not straight after Custom 3. The
        /// assigned numbers, not the member order, decide each value.
        /// </summary>
        [Description("Custom 4")]
        [r("Custom 4")]
        Custom4 = 15,
        [Description("Custom 5")]
        [r("Custom 5")]
        Custom5 = 16,
        [Description("Custom 6")]
        [r("Custom 6")]
        Custom6 = 17,
        [Description("Custom 7")]
        [r("Custom 7")]
        Custom7 = 18,
        [Description("Custom 8")]
        [r("Custom 8")]
        Custom8 = 19
    }
}
