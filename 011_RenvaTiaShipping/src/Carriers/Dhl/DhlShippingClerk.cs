namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// DHL Express shipping
    /// </summary>
    public static class DhlShippingClerk
    {
        /// <summary>
        /// The option named when residential delivery is asked of a DHL Express account connected through DalvaVel
        /// </summary>
        public const string CarrierNotAvailableMessage = "Residential delivery";
    }
}
