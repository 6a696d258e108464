using Autofac.Features.Indexed;

namespace RenvaTia.Shipping.Services.Builders
{
    /// <summary>
    /// Looks up the shipment builder for a shipment type, falling back to a default builder
    /// </summary>
    public class ShipmentBuilderLookup : RenvaTia.Shipping.ShipmentBuilderBase
    {
        private readonly IIndex<ShipmentTypeCode, ShipmentBuilder> shipmentBuilders;
        private ShipmentBuilder defaultBuilder;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentBuilderLookup(IIndex<ShipmentTypeCode, ShipmentBuilder> shipmentBuilders, ShipmentBuilder defaultBuilder)
        {
            this.shipmentBuilders = shipmentBuilders;
            this.defaultBuilder = defaultBuilder;
        }

        /// <summary>
        /// Retrieves the builder for the given shipment type code
        /// </summary>
        public ShipmentBuilder GetBuilderOrFallback(ShipmentTypeCode shipmentTypeCode)
        {
            ShipmentBuilder shipmentBuilder;

            if(!shipmentBuilders.TryGetValue(shipmentTypeCode, out shipmentBuilder))
            {
                shipmentBuilder = defaultBuilder;
            }

            return shipmentBuilder;
        }
    }
}
