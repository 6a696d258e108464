using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Yahoo.ApiIntegration
{
    /// <summary>
    /// Member order sets the numeric values, with Ok as 0. Description holds the display text, for
    /// example "On Hold" for OnHold and "Pending Review" for PendingReview.
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum YahooOrderStatus
    {
        //No fulfillment options are unavailable.Merchant can choose one of the available options for the fulfillment status.
        [Description("OK")]
        Ok,

        //Unable to fulfill.This is often used if there appears to be a fraud case. fulfillmentStatus must be either “pending”, “sent“ or “tracked”.
        [Description("Fraudulent")]
        Fraudulent,

        //Unable to fulfill because the order was cancelled. fulfillmentStatus must be “unfulfilled”
        [Description("Cancelled")]
        Cancelled,

        //Unable to fulfill because the order was returned. fulfillmentStatus must be “unfulfilled”
        [Description("Returned")]
        Returned,

        //Unable to fulfill because the order is on hold. fulfillmentStatus must be either “pending”, “sent“ or “tracked”.
        [Description("On Hold")]
        OnHold,

        //Unable to fulfill because the order is pending review. Merchant must wait for review to be completed. fulfillmentStatus must be “unfulfilled”
        [Description("Pending Review")]
        PendingReview,

        [Description("Partially Shipped")]
        PartiallyShipped,

        [Description("Fully Shipped")]
        FullyShipped,

        [Description("Tracked")]
        Tracked,
    }
}
