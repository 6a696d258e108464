/*
 * Pairs a shipment entity with an order identifier string, both set once in the constructor
 * without checks and exposed read-only.
 */
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    public class ShipmentOrder
    {
        private readonly ShipmentEntity shipment;
        private readonly string amazonOrderId;

        public ShipmentOrder(ShipmentEntity shipment, string amazonOrderId)
        {
            this.shipment = shipment;
            this.amazonOrderId = amazonOrderId;
        }

        public ShipmentEntity Shipment => shipment;

        public string AmazonOrderID => amazonOrderId;
    }
}
