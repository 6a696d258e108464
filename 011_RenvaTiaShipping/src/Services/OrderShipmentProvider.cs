using Selteza.Shared.Utility;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Configuration;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Provides shipments for orders
    /// </summary>
    public class OrderShipmentProvider : ShipmentCreatorBase
    {
        private readonly IOrderShippingPolicy shippingPolicy;
        private readonly IEntityRepository entityRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderShipmentProvider(IOrderShippingPolicy shippingPolicy, IEntityRepository entityRepository)
        {
            this.shippingPolicy = shippingPolicy;
            this.entityRepository = entityRepository;
        }

        /// <summary>
        /// Gets the shipment associated with the order specified.
        /// </summary>
        public ShipmentEntity LoadShipment(OrderEntity order)
        {
            return ShipmentOperations.CreateShipment(order);
        }

        /// <summary>
        /// Gets the shipment associated with the order id specified.
        /// </summary>
        public ShipmentEntity LoadShipmentByOrderId(long orderID)
        {
            OrderEntity order = entityRepository.GetEntity(orderID, true) as OrderEntity;
            Selteza.Shared.ArgumentChecker.EnsureNotNull(order, ShippingStrings.Resolve2("", 9));
            return LoadShipment(order);
        }

        /// <summary>
        /// Loads a shipment for the order when the shipping policy allows it
        /// </summary>
        public bool CanProcessOrder(OrderEntity order, bool overridePolicy)
        {
            if (shippingPolicy.ShouldShipOrder(order, overridePolicy))
            {
                LoadShipment(order);
                return true;
            }

            return false;
        }
    }
}
