namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Manage broker dock controls.
    /// </summary>
    public interface IBestRateBrokerCapabilities
    {
        /// <summary>
        /// Is the auth code needed for a specific broker
        /// </summary>
        bool CanShipWith(ShipmentType2 shipmentType);

        /// <summary>
        /// Is the packaging type needed for a specific broker
        /// </summary>
        bool CanRate(ShipmentType2 shipmentType);

        /// <summary>
        /// Are the broker settings valid
        /// </summary>
        bool SupportsInsurance();

        /// <summary>
        /// Hide or show the from address
        /// </summary>
        bool SupportsTracking();

        /// <summary>
        /// Hide or show the broker menu
        /// </summary>
        bool SupportsReturns();
    }
}
