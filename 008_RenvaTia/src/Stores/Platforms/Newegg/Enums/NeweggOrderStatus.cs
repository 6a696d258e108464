namespace RenvaTia.Stores.Platforms.Newegg.Enums
{
    /// <summary>
    /// Newegg order status
    /// </summary>
    public enum NeweggOrderStatus
    {
        /// <summary>
        /// Unshipped
        /// </summary>
        Unshipped,

        /// <summary>
        /// Partially Shipped
        /// </summary>
        PartiallyShipped,

        /// <summary>
        /// Shipped
        /// </summary>
        Shipped,

        /// <summary>
        /// Invoiced
        /// </summary>
        Invoiced,

        /// <summary>
        /// Voided
        /// </summary>
        Voided
    }
}
