/*
 * Pushes order status changes and shipment tracking details for AmeriCommerce orders to the online
 * store through a web client built per store by the injected factory. Before any remote call, both
 * the status and the shipment paths expand the local order into every order combined with it, and
 * skip manual orders that stand alone. A status upload also queues a local update of the order's
 * status code and friendly status in a unit of work, which UploadOrder then commits. Shipment
 * uploads happen only for processed, non-voided shipments.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Threading.Tasks;
    using RenvaTia.Data;
    using Selteza.Shared;
    using log4net;
    using Selteza.Shared.Extensions;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using RenvaTia.Data.Connection;
    using RenvaTia.Data.Model.Custom;
    using RenvaTia.Data.Model.EntityClasses;
    using RenvaTia.Data.Model.EntityInterfaces;
    using RenvaTia.Shipping;
    using RenvaTia.Shipping.Services;
    using RenvaTia.Stores.Content;
    using RenvaTia.Stores.Orders.Combine;
    using Selteza.Shared.ComponentRegistration;

    /// <summary>
    /// Online updater for AmeriCommerce orders
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope)]
    public class AmeriCommerceStoreType2 : AmeriCommerceConnection
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(AmeriCommerceStoreType2));
        private readonly ContentLoader contentLoader;
        private readonly ShipmentService shipmentService;
        private readonly ConnectionManager2 connectionManager;
        private readonly OrderCombiner combinedOrderSearchProvider;
        private readonly Func<AmeriCommerceStoreEntity, IAmeriCommerceWebService> webClientFactory;
        /// <summary>
        /// Lazily created on first use and then shared by every later call on this instance.
        /// </summary>
        private RequiredFieldsResolver requiredFieldsResolver;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmeriCommerceStoreType2(
            ContentLoader contentLoader,
            ShipmentService shipmentService,
            ConnectionManager2 connectionManager,
            OrderCombiner combinedOrderSearchProvider,
            Func<AmeriCommerceStoreEntity, IAmeriCommerceWebService> webClientFactory)
        {
            this.combinedOrderSearchProvider = combinedOrderSearchProvider;
            this.connectionManager = connectionManager;
            this.shipmentService = shipmentService;
            this.contentLoader = contentLoader;
            this.webClientFactory = webClientFactory;
        }

        /// <summary>
        /// Get the resolver used to translate status codes for the store
        /// </summary>
        private RequiredFieldsResolver GetRequiredFieldsResolver(IAmeriCommerceStoreEntity store)
        {
            // The resolver is built from the store of the first call that needs it; later calls
            // reuse it even if they pass a different store.
            return requiredFieldsResolver ?? (requiredFieldsResolver = new RequiredFieldsResolver(store as AmeriCommerceStoreEntity));
        }

        /// <summary>
        /// Store the given online status of the order
        /// </summary>
        public async Task UploadOrder(IAmeriCommerceStoreEntity store, long orderID, int orderStatus)
        {
            // Collects the local order save so the database write happens only after the remote
            // status calls have been issued.
            UnitOfWork2 unitOfWork = new ManagedConnectionUnitOfWork2();
            await UploadOrderWithUnitOfWork(store, orderID, orderStatus, unitOfWork).ConfigureAwait(false);

            // The save is committed through the unit of work and then the connection's own
            // transaction is committed; if UploadOrderWithUnitOfWork returned early, the unit of
            // work is empty.
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                unitOfWork.Commit(adapter);
                adapter.Commit();
            }
        }

        /// <summary>
        /// Store the given online status of the order
        /// </summary>
        public async Task UploadOrderWithUnitOfWork(IAmeriCommerceStoreEntity store, long orderID, int orderStatus, UnitOfWork2 unitOfWork)
        {
            // A missing order is logged and skipped rather than thrown, so nothing is queued in
            // the unit of work.
            OrderEntity order = (OrderEntity) OrderLoader.GetEntity(orderID);
            if (order == null)
            {
                log.WarnFormat("Couldn't find order {0} to update the status of.", orderID);
                return;
            }

            IEnumerable<long> orderIds = await combinedOrderSearchProvider.SearchCombinedOrders(order)
                .ConfigureAwait(false);

            // A single id means the order is not combined with others; a manual order in that case
            // has no online counterpart, so nothing is sent. A combined manual order still
            // proceeds, and all ids are sent, e.g. ids {5, 7} produce two GetOrderResult calls.
            if (orderIds.Count() == 1 && order.IsManual)
            {
                log.InfoFormat("Can't update status of order {0} since it isn't downloaded from AmeriCommerce.", order.OrderID);
                return;
            }

            IAmeriCommerceWebService webClient = webClientFactory(store as AmeriCommerceStoreEntity);
            // The per-order results are handed to ExecuteAll together with a factory that wraps a
            // message and an exception in an AmeriCommerceException.
            orderIds.Select(x => webClient.GetOrderResult(x, orderStatus))
                .ExecuteAll((message, ex) => new AmeriCommerceException(message, ex));

            // A fresh entity marked as not new, with only the two status fields set, so the save
            // updates just those fields of the existing row instead of inserting.
            OrderEntity updatedOrder = new OrderEntity(orderID);
            updatedOrder.IsNew = false;
            updatedOrder.OnlineStatusCode = orderStatus;
            // The stored text comes from the resolver's friendly name for the numeric code.
            updatedOrder.OnlineStatus = GetRequiredFieldsResolver(store).GetFriendlyStatus(orderStatus);

            unitOfWork.AddForSave(updatedOrder);
        }

        /// <summary>
        /// Upload the tracking information of the pending shipment of each given order
        /// </summary>
        public async Task UploadOrders(IAmeriCommerceStoreEntity store, IEnumerable<long> orderIds)
        {
            // All orders are loaded up front on one connection, which is disposed before any
            // shipment work begins.
            IEnumerable<OrderEntity> orders = await GetOrders(orderIds).ConfigureAwait(false);

            // Orders are handled one after another; each shipment upload is awaited before the
            // next order's shipment is loaded.
            foreach (OrderEntity order in orders)
            {
                ShipmentEntity shipment = await contentLoader.GetShipmentAsync(order.OrderID, false).ConfigureAwait(false);
                if (shipment == null)
                {
                    log.InfoFormat("Couldn't find a pending shipment for order {0} to upload detials for.", order.OrderID);
                    continue;
                }

                // Attaching the already loaded order lets UploadShipmentDetail search its combined
                // orders and check IsManual without another load.
                shipment.Order = order;
                await UploadShipmentDetail(store, shipment).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Uploads shipment details for the given shipment id
        /// </summary>
        public async Task UpdateOrder(IAmeriCommerceStoreEntity store, long shipmentId)
        {
            ICarrierShipmentAdapter shipmentAdapter = await shipmentService.GetCarrierAdapterAsync(shipmentId)
                .ConfigureAwait(false);

            // A null adapter and an adapter without a shipment are both treated as not found.
            ShipmentEntity shipment = shipmentAdapter?.Shipment;
            if (shipment == null)
            {
                log.InfoFormat(
                    "Unable to upload shipment details since we're unable to find a shipment with id {0}", shipmentId);
                return;
            }

            await UploadShipmentDetail(store, shipment).ConfigureAwait(false);
        }

        /// <summary>
        /// Upload the tracking information for the given shipment to all orders combined with it
        /// </summary>
        private async Task UploadShipmentDetail(IAmeriCommerceStoreEntity store, ShipmentEntity shipment)
        {
            // Unprocessed or voided shipments have no usable tracking to send, so they are logged
            // and skipped.
            if (!shipment.Processed || shipment.Voided)
            {
                log.InfoFormat("Can't upload tracking number for shipment {0} since it isn't processed or is voided.", shipment.ShipmentID);
                return;
            }

            IAmeriCommerceWebService webClient = webClientFactory(store as AmeriCommerceStoreEntity);
            IEnumerable<long> orderIds = await combinedOrderSearchProvider.SearchCombinedOrders(shipment.Order)
                .ConfigureAwait(false);

            // Same rule as for status uploads: a lone manual order is skipped, while combined
            // orders send details for every id.
            if (orderIds.Count() == 1 && shipment.Order.IsManual)
            {
                log.WarnFormat(
                    "Can't upload shipment details for order {0} since it isn't downloaded from AmeriCommerce.", shipment.Order.OrderID);
                return;
            }

            orderIds.Select(x => webClient.UpdateShipmentResult(x, shipment))
                .ExecuteAll((message, ex) => new AmeriCommerceException(message, ex));
        }

        /// <summary>
        /// Load the orders with the given ids
        /// </summary>
        private async Task<IEnumerable<OrderEntity>> GetOrders(IEnumerable<long> orderIds)
        {
            // The await sits inside the using block, so the connection stays open until the orders
            // have finished loading.
            using (DataConnection connection = connectionManager.CreateAdapter())
            {
                return await contentLoader.GetOrdersAsync(orderIds, connection).ConfigureAwait(false);
            }
        }
    }
}
