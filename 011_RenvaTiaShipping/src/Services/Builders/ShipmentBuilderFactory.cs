using Autofac.Features.Indexed;

namespace RenvaTia.Shipping.Services.Builders
{
    /// <summary>
    /// This holds one of the builders for each shipment type
    /// </summary>
    public class ShipmentBuilderFactory : IShipmentBuilderFactory
    {
        readonly IIndex<ShipmentTypeCode, ShipmentBuilderBase> shipmentBuilders;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentBuilderFactory(IIndex<ShipmentTypeCode, ShipmentBuilderBase> shipmentBuilders)
        {
            this.shipmentBuilders = shipmentBuilders;
        }

        /// <summary>
        /// The builder for the given shipment type
        /// </summary>
        public ShipmentBuilderBase GetBuilder(ShipmentTypeCode shipmentTypeCode)
        {
            return shipmentBuilders[shipmentTypeCode];
        }
    }
}
