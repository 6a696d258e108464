namespace RenvaTia.Shipping
{
    /// <summary>
    /// Factory for determing the preferred ShipmentStoreIdResolver
    /// </summary>
    public interface IDescriptionProviderFactory
    {
        /// <summary>
        /// Gets the shipment store Id resolver.
        /// </summary>
        ShippingRateProvider GetDescriptionProvider(ShipmentTypeCode shipmentTypeCode);
    }
}
