namespace RenvaTia.Stores.Platforms.ChannelAdvisor.Constants
{
    /// <summary>
    /// Key names / keys in online status that correspond to ChannelAdvisor fields
    /// </summary>
    public static class ChannelAdvisorOrderStatus
    {
        /// <summary>
        /// Not a real ChannelAdvisor status, just keeping track of what the user selected.
        /// </summary>
        public const string NoChange = "NoChange";

        /// <summary>
        /// Unshipped
        /// </summary>
        public const string Unshipped = "Unshipped";

        /// <summary>
        /// Pending Shipment
        /// </summary>
        public const string PendingShipment = "PendingShipment";

        /// <summary>
        /// Partially Shipped
        /// </summary>
        public const string PartiallyShipped = "PartiallyShipped";

        /// <summary>
        /// Shipped
        /// </summary>
        public const string Shipped = "Shipped";
    }
}
