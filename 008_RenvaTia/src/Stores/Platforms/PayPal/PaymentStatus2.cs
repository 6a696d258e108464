using System.ComponentModel;

namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// A PayPal order's payment status as the program keeps it (the PayPal API's payment status codes, and Unknown)
    /// </summary>
    public enum PaymentStatus2
    {
        [Description("None")]
        None = 0,

        [Description("Completed")]
        Completed = 1,

        [Description("Failed")]
        Failed = 2,

        [Description("Pending")]
        Pending = 3,

        [Description("Denied")]
        Denied = 4,

        [Description("Refunded")]
        Refunded = 5,

        [Description("Reversed")]
        Reversed = 6,

        [Description("Canceled Reversal")]
        Canceled_Reversal = 7,

        [Description("Processed")]
        Processed = 8,

        [Description("Partially Refunded")]
        Partially_Refunded = 9,

        [Description("Voided")]
        Voided = 10,

        [Description("Expired")]
        Expired = 11,

        [Description("In Progress")]
        InProgress = 12,

        [Description("Unknown")]
        Unknown = 13
    }
}
