namespace RenvaTia.Stores.Platforms.Newegg.Net.Orders.Cancellation
{
    /// <summary>
    /// Enumeration describing cancellation codes
    /// </summary>
    public enum CancellationReason
    {
        /// <summary>
        /// Non-delivery
        /// </summary>
        NonDelivery = 24,

        /// <summary>
        /// Buyer request
        /// </summary>
        BuyerRequest = 72,

        /// <summary>
        /// Price error
        /// </summary>
        PriceError = 73,

        /// <summary>
        /// Other reason
        /// </summary>
        OtherReason = 74
    }
}
