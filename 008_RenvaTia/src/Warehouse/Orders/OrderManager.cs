using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores;
using RenvaTia.Warehouse.Orders.DTO;

namespace RenvaTia.Warehouse.Orders
{
    /// <summary>
    /// Client for working with the Warehouse Orders endpoints
    /// </summary>
    public interface OrderManager
    {
        /// <summary>
        /// Gets the orders from the warehouse
        /// </summary>
        Task<WarehouseGetOrdersResponse> GetWarehouseOrders(string warehouseID, string storeID, long lastModified, StoreTypeCode storeTypeCode, System.Guid requestID);

        /// <summary>
        /// Uploads the orders to the warehouse
        /// </summary>
        Task<Result2<IEnumerable<WarehouseUploadOrderResponse>>> UploadOrders(IEnumerable<OrderEntity> orders, IStoreEntity store, bool omitAdditionalCharges);

        /// <summary>
        /// Updates order shipment information in the warehouse
        /// </summary>
        Task<OperationResult> UploadShipment(ShipmentEntity shipment, System.Guid requestID, string warehouseID);

        /// <summary>
        /// Update the shipment status of a warehouse order by its warehouse Order Id
        /// </summary>
        Task<OperationResult> UpdateShipmentStatus(long order_id, System.Guid requestID, string warehouseID);
    }
}
