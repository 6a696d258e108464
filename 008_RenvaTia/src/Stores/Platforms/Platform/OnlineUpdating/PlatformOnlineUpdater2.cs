using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Services;
using RenvaTia.Stores.Content;
using RenvaTia.Warehouse.Orders;

namespace RenvaTia.Stores.Platforms.Platform.OnlineUpdating
{
    /// <summary>
    /// Flow for uploading shipment details
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IOnlineUpdater), StoreTypeCode.Shopify)]
    [ComponentRegistrationAttribute2(typeof(IOnlineUpdater), StoreTypeCode.Magento)]
    [ComponentRegistrationAttribute2(typeof(IOnlineUpdater), StoreTypeCode.ThreeDCartV1)]
    [ComponentRegistrationAttribute2(typeof(IOnlineUpdater), StoreTypeCode.Miva)]
    [ComponentRegistrationAttribute2(typeof(IOnlineUpdater), StoreTypeCode.ChannelAdvisor)]
    [ComponentRegistrationAttribute2(typeof(IOnlineUpdater), StoreTypeCode.BigCommerce)]
    [ComponentRegistrationAttribute2(typeof(IOnlineUpdater), StoreTypeCode.MarketplaceAdvisor)]
    [ComponentRegistrationAttribute2(typeof(IOnlineUpdater), StoreTypeCode.Infopia)]
    public class PlatformOnlineUpdater2 : IOnlineUpdater
    {
        /// <summary>
        /// Supplies each order's processed shipment in UpdateOrdersAsync and loads the order
        /// collection in GetOrderEntities.
        /// </summary>
        private readonly ContentLoader contentLoader;
        private static readonly ILog log = LogManager.GetLogger(typeof(PlatformOnlineUpdater2));
        protected readonly ShipmentService ShipmentAdapterProvider;
        private readonly ConnectionManager2 sqlAdapterRetry;
        private readonly Func<OrderManager> createWarehouseOrderClient;
        /// <summary>
        /// Keyed by store type, this gives the client that receives shipments whose order has no
        /// channel order ID; ProcessStoreShipmentsAsync throws if the store type has no entry.
        /// </summary>
        private readonly IIndex<StoreTypeCode, CarrierApiClient> salesOrderUploader;
        /// <summary>
        /// Keyed by store type, this gives the per-platform handler; GetUpdateHandler falls back to
        /// a default PlatformOnlineUpdater when the key is absent.
        /// </summary>
        private readonly IIndex<StoreTypeCode, IPlatformOnlineUpdater> storeTypeUploader;
        /// <summary>
        /// Gives the warehouse store IDs that each shipment is sent to in UploadShipmentsAsync;
        /// only the public constructor assigns it.
        /// </summary>
        private readonly ChannelReferenceProvider strategy;

        /// <summary>
        /// Constructor
        /// </summary>
        public PlatformOnlineUpdater2(ContentLoader contentLoader,
            ShipmentService shipmentAdapterProvider,
            ConnectionManager2 sqlAdapterRetry,
            Func<OrderManager> createWarehouseOrderClient,
            IIndex<StoreTypeCode, CarrierApiClient> salesOrderUploader,
            IIndex<StoreTypeCode, IPlatformOnlineUpdater> storeTypeUploader,
            ChannelReferenceProvider strategy)
        {
            this.createWarehouseOrderClient = createWarehouseOrderClient;
            this.salesOrderUploader = salesOrderUploader;
            this.storeTypeUploader = storeTypeUploader;
            this.strategy = strategy;
            this.ShipmentAdapterProvider = shipmentAdapterProvider;
            this.contentLoader = contentLoader;
            this.sqlAdapterRetry = sqlAdapterRetry;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected PlatformOnlineUpdater2(ContentLoader contentLoader,
            ShipmentService shipmentAdapterProvider,
            ConnectionManager2 sqlAdapterRetry,
            Func<OrderManager> createWarehouseOrderClient,
            IIndex<StoreTypeCode, CarrierApiClient> salesOrderUploader,
            IIndex<StoreTypeCode, IPlatformOnlineUpdater> storeTypeUploader)
        {
            // Same wiring as the public constructor except that strategy is not assigned here.
            this.createWarehouseOrderClient = createWarehouseOrderClient;
            this.salesOrderUploader = salesOrderUploader;
            this.storeTypeUploader = storeTypeUploader;
            this.ShipmentAdapterProvider = shipmentAdapterProvider;
            this.contentLoader = contentLoader;
            this.sqlAdapterRetry = sqlAdapterRetry;
        }

        /// <summary>
        ///  Push shipment details for the given orders
        /// </summary>
        public async Task UpdateOrdersAsync(StoreEntity storeEntity, IEnumerable<long> orderIDs)
        {
            List<ShipmentEntity> shipments = new List<ShipmentEntity>();

            // Loads all requested orders through a single connection before any shipment lookups.
            IEnumerable<OrderEntity> orders = await GetOrderEntities(orderIDs).ConfigureAwait(false);
            foreach (OrderEntity orderEntity in orders)
            {
                // Gets the order's processed shipment; orders without one are logged and left out
                // rather than failing the batch.
                ShipmentEntity shipmentEntity = await contentLoader.GetProcessedShipmentAsync(orderEntity.OrderID, false).ConfigureAwait(false);

                if (shipmentEntity == null)
                {
                    log.InfoFormat("Shipment for order {0} is null.", orderEntity.OrderID);
                    continue;
                }
                // Attaches the loaded order because the routing in ProcessStoreShipmentsAsync and
                // the upload read shipmentEntity.Order.ChannelOrderID and its items.
                shipmentEntity.Order = orderEntity;
                shipments.Add(shipmentEntity);
            }
            await ProcessStoreShipmentsAsync(storeEntity, shipments).ConfigureAwait(false);
        }

        /// <summary>
        /// Loads the orders with the given IDs.
        /// </summary>
        private async Task<IEnumerable<OrderEntity>> GetOrderEntities(IEnumerable<long> orderIDs)
        {
            // The await sits inside the using block, so the connection stays open until
            // LoadOrdersAsync has finished and is disposed afterwards.
            using (DataConnection connectionReleaser = sqlAdapterRetry.CreateAdapter())
            {
                return await contentLoader.LoadOrdersAsync(orderIDs, connectionReleaser).ConfigureAwait(false);
            }
        }

        /// <summary>
        ///  Push shipment details for the given shipments
        /// </summary>
        public async Task UpdateShipmentsAsync(StoreEntity storeEntity, IEnumerable<long> shipmentIDs)
        {
            List<ShipmentEntity> shipments = new List<ShipmentEntity>();
            foreach (long shipmentID in shipmentIDs)
            {
                // The null-conditional below covers a missing adapter, and a missing Shipment on
                // an adapter, as one "not found" case.
                ICarrierShipmentAdapter shipmentAdapter = await ShipmentAdapterProvider.GetShipmentAdapterAsync(shipmentID).ConfigureAwait(false);
                ShipmentEntity shipmentEntity = shipmentAdapter?.Shipment;

                if (shipmentEntity == null)
                {
                    log.InfoFormat("Shipment {0} could not be found.", shipmentID);
                }
                else if (!shipmentEntity.Processed)
                {
                    // Skip unprocessed shipments.
                    log.InfoFormat(string.Format("Shipment for order {0} is unsupported.", shipmentID));
                }
                else
                {
                    // Only processed shipments reach this point; missing and unprocessed IDs are
                    // logged and skipped, so an empty list can still be passed on.
                    shipments.Add(shipmentEntity);
                }
            }

            await ProcessStoreShipmentsAsync(storeEntity, shipments).ConfigureAwait(false);
        }

        /// <summary>
        /// Upload labels to appropriate endpoints
        /// </summary>
        public async Task ProcessStoreShipmentsAsync(StoreEntity storeEntity, List<ShipmentEntity> shipmentList)
        {
            // Every shipment must have a non-null Order. A blank or whitespace ChannelOrderID
            // sends the shipment down the sales-order path. For example, with three shipments
            // where one has a blank ID, one goes to UploadSalesOrders and two go to
            // UploadShipmentsAsync.
            var learnOnlyShipments = shipmentList.Where(x => StringUtility.IsNullOrWhiteSpace(x.Order.ChannelOrderID));
            // The query is deferred, so it is evaluated here and again at ToList.
            if (learnOnlyShipments.Any())
            {
                // A missing uploader throws before any shipment is uploaded, including those that
                // have a channel order ID.
                if (!salesOrderUploader.TryGetValue(storeEntity.StoreTypeCode, out CarrierApiClient uploader))
                {
                    throw new PlatformStoreException($"Salesorder uploader for store type '{storeEntity.StoreTypeCode}' not found");
                }

                await uploader.UploadSalesOrders(storeEntity, learnOnlyShipments.ToList());
            }

            // A new warehouse client is created on every call, even when no shipment has a channel
            // order ID.
            OrderManager warehouseOrderClient = createWarehouseOrderClient();

            // This is the complement of the filter above, so each shipment is handled by exactly
            // one of the two paths.
            await UploadShipmentsAsync(shipmentList.Where(x => !StringUtility.IsNullOrWhiteSpace(x.Order.ChannelOrderID)).ToList(), storeEntity, warehouseOrderClient)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Upload labels to appropriate endpoints
        /// </summary>
        protected virtual async Task UploadShipmentsAsync(List<ShipmentEntity> shipmentList, StoreEntity storeEntity, OrderManager warehouseOrderClient)
        {
            // Resolved once per call, so every shipment in the list uses the same store-type
            // handler.
            IPlatformOnlineUpdater uploader = GetUpdateHandler(storeEntity);

            // The list is filtered again here, so overrides and direct callers never send a
            // shipment without a channel order ID.
            foreach (ShipmentEntity shipmentEntity in shipmentList.Where(x => !StringUtility.IsNullOrWhiteSpace(x.Order.ChannelOrderID)))
            {
                // Loads the shipment's related data before the handler reads tracking and carrier
                // details from it.
                await ShipmentAdapterProvider.EnsureShipmentLoadedAsync(shipmentEntity).ConfigureAwait(false);
                // Stays null when the handler does not support tracking updates, and AddOrder then
                // receives no item list.
                List<SalesOrderItem> allSalesOrderItems = null;
                if (uploader.SupportsOnlineTrackingUpdate)
                {
                    // Leaves out items that have any attribute whose name trims to "Box", and maps
                    // each remaining item's store ID and quantity into the upload shape.
                    allSalesOrderItems = shipmentEntity.Order.OrderItems.Where(oi => !oi.OrderItemAttributes.Any(oia => oia.Name.Trim() == "Box")).Select(i => new SalesOrderItem
                    {
                        SalesOrderItemId = i.StoreOrderItemID,
                        Quantity = (int) i.Quantity
                    }).ToList();
                }

                // The value is null for stores that are not Shopify stores, so nothing is sent for
                // the customer-notification flag.
                bool? notifyCustomer = (storeEntity as IShopifyStoreEntity)?.ShopifyNotifyCustomer;

                string trackingUrl = uploader.GetTrackingUrl(shipmentEntity);

                string carrierName = uploader.GetCarrierName(ShipmentAdapterProvider, shipmentEntity);

                // Sends one upload per warehouse store ID; a null ID falls back to the order's
                // channel order ID. A failed result is rethrown as PlatformStoreException, which
                // stops the loop, and shipments already uploaded are not rolled back.
                foreach (string warehouseStoreID in await strategy.GetWarehouseStoreIDs(shipmentEntity.Order).ConfigureAwait(false))
                {
                    (await warehouseOrderClient.AddOrder(
                        warehouseStoreID ?? shipmentEntity.Order.ChannelOrderID,
                        shipmentEntity.TrackingNumber,
                        trackingUrl,
                        carrierName,
                        uploader.SupportsOnlineShipmentUpdate,
                        allSalesOrderItems,
                        notifyCustomer)
                        .ConfigureAwait(false)
                    ).OnFailure(exception => throw new PlatformStoreException("Failed while uploading shipment details to RenvaTia: " + exception.Message, exception));
                }

                // Completion happens only after every warehouse upload for this shipment has
                // succeeded.
                if (uploader.SupportsOnlineCompletionUpdate)
                {
                    // MarkOrderCompleted only records its changes in this unit of work; nothing is
                    // written until Commit runs below.
                    ManagedConnectionUnitOfWork2 unitOfWork = new ManagedConnectionUnitOfWork2();
                    uploader.MarkOrderCompleted(shipmentEntity.Order, unitOfWork);

                    using (DataConnection2 adapter = new DataConnection2(true))
                    {
                        // Applies the recorded changes through the adapter, and the adapter's own
                        // Commit then completes them before disposal.
                        unitOfWork.Commit(adapter);
                        adapter.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Gets the store type uploader for the given store
        /// </summary>
        protected IPlatformOnlineUpdater GetUpdateHandler(StoreEntity storeEntity)
        {
            if (!storeTypeUploader.TryGetValue(storeEntity.StoreTypeCode, out IPlatformOnlineUpdater uploader))
            {
                // The default handler makes this method never return null, so unregistered store
                // types still get uploads.
                uploader = new PlatformOnlineUpdater();
            }

            return uploader;
        }
    }
}
