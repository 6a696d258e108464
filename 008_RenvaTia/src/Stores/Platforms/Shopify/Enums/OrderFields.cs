using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.Shopify.Enums
{
    /// <summary>
    /// Members carry no explicit numbers, so they count from 0 in declaration order. Inserting one
    /// shifts the value of every member after it.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum FulfillmentStatus
    {
        /// <summary>
        /// None of the items in the order have been fulfilled.
        /// </summary>
        [global::System.ComponentModel.Description("Unshipped")]
        [ApiValue("unshipped")]
        Unshipped,
        /// <summary>
        /// At least one item in the order has been fulfilled.
        /// </summary>
        [global::System.ComponentModel.Description("Partial")]
        [ApiValue("partial")]
        Partial,
        /// <summary>
        /// All items in the order have been fulfilled.
        /// </summary>
        [global::System.ComponentModel.Description("Fulfilled")]
        [ApiValue("fulfilled")]
        Fulfilled,
        /// <summary>
        /// All items in the order have been restocked.
        /// </summary>
        [global::System.ComponentModel.Description("Restocked")]
        [ApiValue("restocked")]
        Restocked,
        /// <summary>
        /// Anything we get back that we don't know about.
        /// </summary>
        [global::System.ComponentModel.Description("Unknown")]
        [ApiValue("unknown")]
        Unknown
    }

    /// <summary>
    /// Multi-word members keep spaces in the Description but underscores in the second string. For
    /// example, PartiallyRefunded has "Partially Refunded" and "partially_refunded".
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum PaymentStatus2
    {
        /// <summary>
        /// Authorized is 0, so an unset payment status reads as Authorized, not Unknown.
        /// </summary>
        [global::System.ComponentModel.Description("Authorized")]
        [ApiValue("authorized")]
        Authorized,
        [global::System.ComponentModel.Description("Pending")]
        [ApiValue("pending")]
        Pending,
        [global::System.ComponentModel.Description("Paid")]
        [ApiValue("paid")]
        Paid,
        [global::System.ComponentModel.Description("Abandoned")]
        [ApiValue("abandoned")]
        Abandoned,
        [global::System.ComponentModel.Description("Refunded")]
        [ApiValue("refunded")]
        Refunded,
        [global::System.ComponentModel.Description("Voided")]
        [ApiValue("voided")]
        Voided,
        [global::System.ComponentModel.Description("Partially Refunded")]
        [ApiValue("partially_refunded")]
        PartiallyRefunded,
        [global::System.ComponentModel.Description("Partially Paid")]
        [ApiValue("partially_paid")]
        PartiallyPaid,
        /// <summary>
        /// Anything we get back that we don't recognize.
        /// </summary>
        [global::System.ComponentModel.Description("Unknown")]
        [ApiValue("unknown")]
        Unknown
    }

    /// <summary>
    /// Canceled is spelled with one l in its name and Description but "cancelled" in its second
    /// attribute. Keep each string as written.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum OrderStatus
    {
        /// <summary>
        /// An order is considered open when you create it and it must be closed or canceled
        ///  before any additional modifications can be made.For example, the `cancelled_at`
        ///  window is only valid on closed or canceled orders.
        /// </summary>
        [global::System.ComponentModel.Description("Open")]
        [ApiValue("open")]
        Open,
        /// <summary>
        /// When you fulfill or cancel all of an order's line items, Shopify marks the order
        /// as closed. A closed order can only be updated in certain ways. For example, you
        ///  can update `note` or `tags` (see Private Data), but it does not accept line item
        ///  changes like canceling an item. You can also close orders manually.
        /// </summary>
        [global::System.ComponentModel.Description("Closed")]
        [ApiValue("closed")]
        Closed,
        /// <summary>
        /// A canceled order has a valid `cancelled_at` window.
        /// </summary>
        [global::System.ComponentModel.Description("Canceled")]
        [ApiValue("cancelled")]
        Canceled,
        /// <summary>
        /// Shipped carries only a Description, unlike every other member of this enum.
        /// </summary>
        [global::System.ComponentModel.Description("Shipped")]
        Shipped,
        /// <summary>
        /// Anything we get back that we don't recognize.
        /// </summary>
        [global::System.ComponentModel.Description("Unknown")]
        [ApiValue("unknown")]
        Unknown
    }
}
