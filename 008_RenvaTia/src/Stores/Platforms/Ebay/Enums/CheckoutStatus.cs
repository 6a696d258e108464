using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Ebay.Enums
{
    /// <summary>
    /// eBay Checkout Status
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum CheckoutStatus
    {
        /// <summary>
        /// Not Completed
        /// </summary>
        [Description("Not Completed")]
        NotCompleted = 0,
        
        /// <summary>
        /// PayPal Processing
        /// </summary>
        [Description("PayPal Processing")]
        PayPalProcessing = 1,
        
        /// <summary>
        /// Buyer Requests Total
        /// </summary>
        [Description("Buyer Requests Total")]
        BuyerRequestsTotal = 2,
        
        /// <summary>
        /// Awaiting Payment
        /// </summary>
        [Description("Awaiting Payment")]
        AwaitingPayment = 3,
        
        /// <summary>
        /// Paid
        /// </summary>
        [Description("Paid")]
        Paid = 4,
        
        /// <summary>
        /// Failed
        /// </summary>
        [Description("Failed")]
        Failed = 5,
        
        /// <summary>
        /// Responded to Buyer
        /// </summary>
        [Description("Responded to Buyer")]
        RespondedToBuyer = 6, 
        
        /// <summary>
        /// Payment Pending
        /// </summary>
        [Description("Payment Pending")]
        PaymentPending = 7,
        
        /// <summary>
        /// Payment Pending (Escrow)
        /// </summary>
        [Description("Payment Pending (Escrow)")]
        PaymentPendingEscrow = 8,
        
        /// <summary>
        /// Escrow Cancelled
        /// </summary>
        [Description("Escrow Cancelled")]
        EscrowCancelled = 9,
    }
}
