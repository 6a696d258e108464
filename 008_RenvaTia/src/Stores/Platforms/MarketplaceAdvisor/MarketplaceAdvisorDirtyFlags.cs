using System.ComponentModel;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// The MarketplaceAdvisor order flags that are not the account's custom ones
    /// </summary>
    public enum MarketplaceAdvisorDirtyFlags
    {
        /// <summary>
        /// Payment cleared
        /// </summary>
        [Description("Payment Cleared")]
        PaymentCleared,

        /// <summary>
        /// Payment method changed
        /// </summary>
        [Description("Payment Method Changed")]
        PaymentMethodChanged,

        /// <summary>
        /// Order partially shipped
        /// </summary>
        [Description("Order Partially Shipped")]
        OrderPartiallyShipped
    }
}
