using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.Amazon.OnlineUpdating.DTO;
using RenvaTia.Stores.Platforms.Platform.OnlineUpdating;
using RenvaTia.Warehouse.Orders.DTO;
using ApiLogEntry = RenvaTia.ApplicationCore.Logging.ApiLogEntry;

namespace RenvaTia.Warehouse.Orders
{
    /// <summary>
    /// The hub's order calls, through the warehouse API client (its token, its warehouse header): a hub store's orders
    /// (under the store's resource), and the shipments of a hub order (under the order's resource)
    /// </summary>
    [ComponentRegistration]
    public class WarehouseOrderClient : OrderManager
    {
        private readonly WarehouseCarrierContext requestFactory;
        private readonly WarehouseApiClient warehouseClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public WarehouseOrderClient(WarehouseCarrierContext requestFactory, WarehouseApiClient warehouseClient)
        {
            this.requestFactory = requestFactory;
            this.warehouseClient = warehouseClient;
        }

        /// <summary>
        /// The hub store's orders after the given hub sequence
        /// </summary>
        public Task<WarehouseGetOrdersResponse> GetWarehouseOrders(string warehouseID, string storeID, long lastModified, StoreTypeCode storeTypeCode, Guid requestID)
        {
            IRestRequest request = requestFactory.CreateRequest(WarehouseUrls.GetStoreUrl(storeID) + "/orders", Method.GET, null);
            request.AddQueryParameter("warehouseId", warehouseID);
            request.AddQueryParameter("sequence", lastModified.ToString(CultureInfo.InvariantCulture));
            request.AddQueryParameter("storeType", ((int) storeTypeCode).ToString(CultureInfo.InvariantCulture));
            request.AddQueryParameter("requestId", requestID.ToString());

            return warehouseClient.ExecuteTypedRequest<WarehouseGetOrdersResponse>(request, LogEntry("GetOrders"));
        }

        /// <summary>
        /// Send orders read by the program to the hub store; the hub answers each order's number with its hub id and sequence
        /// </summary>
        public async Task<Result2<IEnumerable<WarehouseUploadOrderResponse>>> UploadOrders(IEnumerable<OrderEntity> orders, IStoreEntity store, bool omitAdditionalCharges)
        {
            IRestRequest request = requestFactory.CreateRequest(WarehouseUrls.GetStoreUrl(store.WarehouseStoreID?.ToString("B")) + "/orders", Method.POST, new
            {
                omitAdditionalCharges,
                orders = orders.Select(o => new
                {
                    orderNumber = o.OrderNumberComplete, o.OrderDate, o.OrderTotal,
                    items = o.OrderItems.Select(i => new { i.Name, i.SKU, i.Quantity, i.UnitPrice })
                })
            });

            Result2<IRestResponse> response = await warehouseClient.ExecuteRequest(request, LogEntry("UploadOrders")).ConfigureAwait(false);
            return response.Map(r => JsonConvert.DeserializeObject<IEnumerable<WarehouseUploadOrderResponse>>(r.Content));
        }

        /// <summary>
        /// Record a processed shipment on its hub order, with the shipment's online id
        /// </summary>
        public async Task<OperationResult> UploadShipment(ShipmentEntity shipment, Guid hubOrderID, string onlineShipmentID) =>
            await warehouseClient.ExecuteRequest(requestFactory.CreateRequest(GetOrderUrl(hubOrderID) + "/shipments", Method.POST, new
            {
                shipment.ShipmentID, shipment.ShipmentTypeCode, shipment.TrackingNumber, shipment.ShipDate, shipment.ShipmentCost, onlineShipmentID
            }), LogEntry("UploadShipment")).ConfigureAwait(false);

        /// <summary>
        /// Mark a shipment of a hub order voided
        /// </summary>
        public async Task<OperationResult> UpdateShipmentStatus(long shipmentID, Guid hubOrderID, string onlineShipmentID) =>
            await warehouseClient.ExecuteRequest(requestFactory.CreateRequest(GetOrderUrl(hubOrderID) + "/shipments/" + shipmentID, Method.PUT,
                new { voided = true, onlineShipmentID }), LogEntry("UpdateShipmentStatus")).ConfigureAwait(false);

        /// <summary>
        /// Send a store order's shipped or cancelled items to the hub store
        /// </summary>
        public async Task<OperationResult> UpdateOnlineOrderItems(string warehouseID, string storeID, string orderNumber, string storeType, bool isCancelEvent, List<SalesOrderItem> orderItems, bool? omitAdditionalCharges) =>
            await warehouseClient.ExecuteRequest(requestFactory.CreateRequest(WarehouseUrls.GetStoreUrl(storeID) + "/orders/" + orderNumber + "/items", Method.PUT,
                new { warehouseID, storeType, isCancelEvent, orderItems, omitAdditionalCharges }), LogEntry("UpdateOnlineOrderItems")).ConfigureAwait(false);

        /// <summary>
        /// Reroute items of a hub order
        /// </summary>
        public async Task<OperationResult> RerouteItems(Guid warehouse_order_id, ItemsToReroute orderItems) =>
            await warehouseClient.ExecuteRequest(requestFactory.CreateRequest(GetOrderUrl(warehouse_order_id) + "/reroute", Method.POST, orderItems),
                LogEntry("RerouteItems")).ConfigureAwait(false);

        /// <summary>
        /// Send Amazon shipments to the hub in bulk
        /// </summary>
        public async Task<OperationResult> UploadAmazonShipments(AmazonBulkUploadShipmentsRequest amazonBulkUploadShipmentsRequest) =>
            await warehouseClient.ExecuteRequest(requestFactory.CreateRequest("/amazon/shipments", Method.POST, amazonBulkUploadShipmentsRequest),
                LogEntry("UploadAmazonShipments")).ConfigureAwait(false);

        /// <summary>
        /// The resource of one hub order
        /// </summary>
        private static string GetOrderUrl(Guid hubOrderID) => "/orders/" + hubOrderID;

        /// <summary>
        /// A log entry of the hub's order calls
        /// </summary>
        private static ApiLogEntry LogEntry(string action) => new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, action);
    }
}
