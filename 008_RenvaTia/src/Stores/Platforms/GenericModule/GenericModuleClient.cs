using System;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.GenericModule
{
    /// <summary>
    /// Client for communicating with a generic module
    /// </summary>
    public interface GenericModuleClient
    {
        /// <summary>
        /// Gets the module information
        /// </summary>
        GenericModuleContext GetModule();

        /// <summary>
        /// Gets the next page of orders modified since the given date
        /// </summary>
        GenericModuleContext GetNextOrderPage(DateTime? lastModified);

        /// <summary>
        /// Gets the next page of orders after the given order number
        /// </summary>
        GenericModuleContext GetNextOrderPage(long lastOrderNumber);

        /// <summary>
        /// Gets the count of orders modified since the given date
        /// </summary>
        int GetOrderCount(DateTime? lastModified);

        /// <summary>
        /// Gets the count of orders after the given order number
        /// </summary>
        int GetOrderCount(long lastOrderNumber);

        /// <summary>
        /// Gets the status codes
        /// </summary>
        GenericModuleContext GetStatusCodes();

        /// <summary>
        /// Gets the store information
        /// </summary>
        GenericModuleContext GetStore();

        /// <summary>
        /// Gets an order
        /// </summary>
        GenericModuleContext GetOrder(string orderNumber, string orderNumberComplete);

        /// <summary>
        /// Updates the online status of an order
        /// </summary>
        Task<OperationResult> UpdateOrderStatus(OrderEntity order, string orderIdentifier, object status, string comment);

        /// <summary>
        /// Uploads shipment details for an order
        /// </summary>
        Task<OperationResult> UploadShipmentDetails(OrderEntity order, string orderIdentifier, ShipmentEntity shipment);
    }
}
