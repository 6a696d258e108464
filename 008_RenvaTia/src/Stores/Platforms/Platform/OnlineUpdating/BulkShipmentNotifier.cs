/*
 * Sends tracking details for a store's shipments to a warehouse service in one bulk request.
 * UploadShipmentsAsync gets the store's update handler and turns each shipment into an update item
 * through GetShipmentUpdateInformation. It then drops null items and posts the rest to a path
 * built from the store's order source ID. An empty result only logs a warning, and a failed send
 * is rethrown as PlatformStoreException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using log4net;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Stores.Content;
using RenvaTia.Warehouse.Orders;

namespace RenvaTia.Stores.Platforms.Platform.OnlineUpdating
{
    /// <summary>
    /// Platform implementation of the bulk online updater
    /// </summary>
    public class BulkShipmentNotifier : PlatformOnlineUpdater2, IOnlineUpdater
    {
        static readonly ILog log = LogManager.GetLogger(typeof(BulkShipmentNotifier));
        private readonly IWarehouseCarrierRegistration warehouseRequestClient;
        /// <summary>
        /// The {0} is filled with store.OrderSourceID, so an ID of "abc" gives
        /// "v-beta/order_sources/abc/notify_shipped/bulk".
        /// </summary>
        private const string NotifyShippedPath = "v-beta/order_sources/{0}/notify_shipped/bulk";

        /// <summary>
        /// Constructor
        /// </summary>
        public BulkShipmentNotifier(ContentLoader schedulerProvider,
            ShipmentService shippingManager,
            ConnectionManager2 sqlAdapterFactory,
            Func<OrderManager> warehouseOrderClient,
            IIndex<StoreTypeCode, CarrierApiClient> carrierAccountRetrieverFactory,
            IWarehouseCarrierRegistration warehouseRequestClient,
            IIndex<StoreTypeCode, IPlatformOnlineUpdater> shipmentRequestFactory,
            ChannelReferenceProvider orderNumberProvider)
            : base(schedulerProvider, shippingManager, sqlAdapterFactory, warehouseOrderClient, carrierAccountRetrieverFactory, shipmentRequestFactory, orderNumberProvider)
        {
            // Kept for UploadShipmentsAsync, while the other dependencies go to the base class.
            this.warehouseRequestClient = warehouseRequestClient;
        }

        /// <summary>
        /// Update online shipment status
        /// </summary>
        protected override async Task UploadShipmentsAsync(List<ShipmentEntity> shipments, StoreEntity store, OrderManager warehouseOrderClient)
        {
            // This handler is passed to every conversion and supplies each item's carrier name.
            var marketplaceShippedRequestFactory = GetUpdateHandler(store);

            // Reading Result waits for each shipment's task in turn, and ToList forces every
            // conversion before the request is built. An exception from a conversion surfaces
            // here, outside the try below, so it is not wrapped as PlatformStoreException.
            var itemsToModify = shipments
                .Select(x => GetShipmentUpdateInformation(x, marketplaceShippedRequestFactory))
                .Select(x => x.Result)
                .Where(x => x != null)
                .ToList();

            // No shipment produced an item, so no request is sent.
            if (!itemsToModify.Any())
            {
                log.WarnFormat("Platform store ({0}) has no online updates to create", store.StoreID);
                return;
            }

            var request = new NotifyMarketplaceShippedRequest
            {
                NotifyMarketplaceShippedRequests = itemsToModify
            };

            try
            {
                // The last argument is a label sent along with the request, and
                // ConfigureAwait(false) lets the continuation run without the caller's context.
                await warehouseRequestClient.Send(request,
                    string.Format(NotifyShippedPath, store.OrderSourceID),
                    HttpMethod.Post,
                    "PlatformOnlineUpdater.UpdateOnlineShipmentStatus").ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // The original exception becomes the inner exception, and its message is appended
                // so callers see the cause.
                throw new PlatformStoreException($"An error occurred while updating shipments. {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Create marketplace shipped update request
        /// </summary>
        private async Task<PlatformBulkOnlineUpdateItem> GetShipmentUpdateInformation(ShipmentEntity shipment, IPlatformOnlineUpdater shipmentRequestFactory)
        {
            // This is awaited first because the tracking, carrier and origin fields below are read
            // from the shipment after it completes.
            await ShipmentAdapterProvider.LoadOtherShippingDataOntoShipment(shipment).ConfigureAwait(false);

            // The order is identified by ChannelOrderID, and the ship-from block copies the
            // shipment's origin fields. The country code comes from FormatOriginPerson rather than
            // a raw origin field.
            PlatformBulkOnlineUpdateItem item = new PlatformBulkOnlineUpdateItem()
            {
                SalesOrderId = shipment.Order.ChannelOrderID,
                TrackingNumber = shipment.TrackingNumber,
                CarrierCode = shipmentRequestFactory.GetCarrierName(ShipmentAdapterProvider, shipment),
                ShipFrom = new ShipFrom
                {
                    Name = shipment.OriginUnparsedName,
                    Phone = shipment.OriginPhone,
                    CompanyName = shipment.OriginCompany,
                    AddressLine1 = shipment.OriginStreet1,
                    AddressLine2 = shipment.OriginStreet2,
                    AddressLine3 = shipment.OriginStreet3,
                    CityLocality = shipment.OriginCity,
                    StateProvince = shipment.OriginStateProvCode,
                    PostalCode = shipment.OriginPostalCode,
                    CountryCode = ShipmentPersonExtensions.FormatOriginPerson(shipment)
                }
            };

            return item;
        }
    }
}
