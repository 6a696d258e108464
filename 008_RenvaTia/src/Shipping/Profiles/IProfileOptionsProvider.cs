namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Provides profile options
    /// </summary>
    public interface IProfileOptionsProvider
    {
        /// <summary>
        /// Get the default options
        /// </summary>
        CarrierProfileBase GetDefaultOptions();

        /// <summary>
        /// Get the options for the specified shipment type
        /// </summary>
        CarrierProfileBase GetOptionsForShipmentType(ShipmentTypeCode shipmentType);
    }
}
