/*
 * 3dcart order statuses with explicit values from 1 to 19. Description and ApiValue carry the same
 * text on every member, so display text and API text never differ. Because numbering starts at 1,
 * default(ThreeDCartOrderStatus), which is 0, matches no named member.
 */
using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.ThreeDCart.Enums
{
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ThreeDCartOrderStatus
    {
        [Description("New")]
        [ApiValue("New")]
        New = 1,
        [Description("Processing")]
        [ApiValue("Processing")]
        Processing = 2,
        [Description("Partial")]
        [ApiValue("Partial")]
        Partial = 3,
        [Description("Shipped")]
        [ApiValue("Shipped")]
        Shipped = 4,
        [Description("Cancel")]
        [ApiValue("Cancel")]
        Cancel = 5,
        [Description("Hold")]
        [ApiValue("Hold")]
        Hold = 6,
        /// <summary>
        /// The API text keeps its space, "Not Completed", so it does not match the member name.
        /// </summary>
        [Description("Not Completed")]
        [ApiValue("Not Completed")]
        NotCompleted = 7,
        [Description("Custom 1")]
        [ApiValue("Custom 1")]
        Custom1 = 8,
        [Description("Custom 2")]
        [ApiValue("Custom 2")]
        Custom2 = 9,
        [Description("Custom 3")]
        [ApiValue("Custom 3")]
        Custom3 = 10,
        [Description("Unpaid")]
        [ApiValue("Unpaid")]
        Unpaid = 11,
        [Description("Recurring Orders")]
        [ApiValue("Recurring Orders")]
        RecurringOrders = 12,
        [Description("Review")]
        [ApiValue("Review")]
        Review = 13,
        /// <summary>
        /// The member is spelled Pos, while both texts are the uppercase "POS".
        /// </summary>
        [Description("POS")]
        [ApiValue("POS")]
        Pos = 14,
        /// <summary>
        /// Custom numbering is not contiguous by value. Custom 1 to 3 hold 8 to 10, and Custom 4
        /// resumes at 15 after Pos at 14, running through Custom 8 at 19.
        /// </summary>
        [Description("Custom 4")]
        [ApiValue("Custom 4")]
        Custom4 = 15,
        [Description("Custom 5")]
        [ApiValue("Custom 5")]
        Custom5 = 16,
        [Description("Custom 6")]
        [ApiValue("Custom 6")]
        Custom6 = 17,
        [Description("Custom 7")]
        [ApiValue("Custom 7")]
        Custom7 = 18,
        [Description("Custom 8")]
        [ApiValue("Custom 8")]
        Custom8 = 19
    }
}
