namespace RenvaTia.Shipping.Services.Builders
{
    /// <summary>
    /// Factory class for creating label builders
    /// </summary>
    public interface IShipmentLabelBuilderFactory
    {
        /// <summary>
        /// Gets a builder for the shipment type
        /// </summary>
        IShipmentLabelBuilder CreateBuilder(ShipmentTypeCode shipmentType);
    }
}
