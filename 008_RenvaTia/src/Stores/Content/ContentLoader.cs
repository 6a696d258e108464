using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Loads orders, their items and shipments from the database (OrderStore)
    /// </summary>
    public interface ContentLoader
    {
        /// <summary>
        /// Ensure the order of the given shipment is loaded
        /// </summary>
        void ProcessShipment(ShipmentEntity shipment);

        /// <summary>
        /// The total of the order
        /// </summary>
        decimal CalculateTotal(OrderEntity order);

        /// <summary>
        /// The shipment of the order
        /// </summary>
        Task<ShipmentEntity> GetShipmentAsync(long orderID, bool includeReturn);

        /// <summary>
        /// The items of the order
        /// </summary>
        IEnumerable<IOrderItemEntity> GetOrderItems(IOrderEntity order);
    }
}
