/*
 * Validates a batch of shipments against Amazon's limits, turns each into one or more upload
 * records and sends them all to the warehouse order client in a single bulk request.
 * UploadShipmentsAsync checks every shipment first, so one failing shipment stops the whole batch
 * before anything is sent. It then builds the records for all shipments concurrently through
 * CreateAmazonUploadShipment. Any failure inside the try block is wrapped in a
 * PlatformStoreException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Amazon.OnlineUpdating.DTO;
using RenvaTia.Stores.Platforms.Platform;
using RenvaTia.Stores.Platforms.Platform.OnlineUpdating;
using RenvaTia.Warehouse.Orders;

namespace RenvaTia.Stores.Platforms.Amazon.OnlineUpdating
{
    /// <summary>
    /// Online update of Amazon
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IOnlineUpdater), StoreTypeCode.Amazon)]
    public class AmazonOnlineUpdater : PlatformOnlineUpdater2, IOnlineUpdater
    {
        /// <summary>
        /// Maps one order to the Amazon order ids it covers, so a single shipment can yield several
        /// upload records.
        /// </summary>
        private readonly AmazonOrderIdResolver amazonOrderRetrievalCommand;
        /// <summary>
        /// The same ContentLoader handed to the base class; here it supplies the order items
        /// checked during validation.
        /// </summary>
        private readonly ContentLoader storeTypeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonOnlineUpdater(ContentLoader storeTypeManager,
            ShipmentService shippingManager,
            ConnectionManager2 sqlAdapterFactory,
            Func<OrderManager> createWarehouseOrderClient,
            IIndex<StoreTypeCode, CarrierApiClient> shipmentAdapterFactories,
            AmazonOrderIdResolver amazonOrderRetrievalCommand,
            IIndex<StoreTypeCode, IPlatformOnlineUpdater> carrierUploadStrategies) :
            base(storeTypeManager, shippingManager, sqlAdapterFactory, createWarehouseOrderClient, shipmentAdapterFactories, carrierUploadStrategies)
        {
            this.amazonOrderRetrievalCommand = amazonOrderRetrievalCommand;
            this.storeTypeManager = storeTypeManager;
        }

        /// <summary>
        /// Upload the given shipments to Amazon in bulk
        /// </summary>
        protected override async Task UploadShipmentsAsync(List<ShipmentEntity> shipments, StoreEntity store, OrderManager warehouseOrderClient)
        {
            // This cast sits outside the try block, so a non-Amazon store throws
            // InvalidCastException unwrapped.
            AmazonStoreEntity amazonStore = (AmazonStoreEntity) store;
            try
            {
                // ReSharper disable PossibleMultipleEnumeration
                foreach (ShipmentEntity shipment in shipments)
                {
                    IEnumerable<IOrderItemEntity> orderItems = storeTypeManager.GetOrderItems(shipment.Order);

                    // The ship date is converted to local time to match DateTime.Now. A shipment
                    // dated 31 days ago fails, and one dated 29 days ago passes.
                    if (shipment.ShipDate.ToLocalTime() < DateTime.Now.AddDays(-30))
                    {
                        throw new Exception(string.Format("Order {0} is more than 30 days old and can't be scanned into Amazon because of the 30 day rule.", shipment.Order?.OrderNumber));
                    }

                    if (orderItems != null && orderItems.Count() > 0 && orderItems.Any(oi => oi.Quantity == 0))
                    {
                        throw new Exception(string.Format("Order {0} has items with a quantity above 1 which cannot be scanned into Amazon.", shipment.Order?.OrderNumber));
                    }
                }
                // ReSharper restore PossibleMultipleEnumeration

                IEnumerable<AmazonUploadShipment>[] uploadShipments = await Task.WhenAll(shipments.Select(GetAmazonUploadShipments)).ConfigureAwait(false);

                // Each shipment produced its own sequence of records, and SelectMany flattens them
                // into one list for the single request.
                AmazonBulkUploadShipmentsRequest request = new AmazonBulkUploadShipmentsRequest
                {
                    MarketplaceId = amazonStore.MarketplaceID,
                    OrderSourceId = store.OrderSourceID,
                    Shipments = uploadShipments.SelectMany(ual => ual).ToList()
                };

                InsureShipRateResult uploadResponse = await warehouseOrderClient.BulkUploadShippingInfo(request).ConfigureAwait(false);

                // The client reports failure through the result rather than by throwing, so the
                // stored exception is rethrown here to reach the wrapping catch below.
                if (uploadResponse.Failure)
                {
                    throw uploadResponse.Exception;
                }
            }
            catch(Exception ex)
            {
                // Validation errors and upload errors are both caught here, and their message is
                // prefixed onto the new exception's text.
                throw new PlatformStoreException("RenvaTia was unable to bulk upload Amazon shipments. " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the Amazon upload shipments for the given shipment
        /// </summary>
        private async Task<IEnumerable<AmazonUploadShipment>> GetAmazonUploadShipments(ShipmentEntity shipment)
        {
            // Passed as the selector to Task.WhenAll, so record creation for all shipments runs
            // concurrently, and any fault surfaces when the WhenAll is awaited.
            return await CreateAmazonUploadShipment(shipment).ConfigureAwait(false);
        }

        /// <summary>
        /// Creates an AmazonUploadShipment for each Amazon order id of the order that the shipment is attached to.
        /// </summary>
        private async Task<IEnumerable<AmazonUploadShipment>> CreateAmazonUploadShipment(ShipmentEntity shipment)
        {
            // Awaited before the service name and carrier details are read from the shipment
            // below.
            await ShipmentAdapterProvider.EnsureShipmentLoadedAsync(shipment).ConfigureAwait(false);

            string service = ShipmentAdapterProvider.GetService(shipment);

            // Removes every character except letters, digits, spaces, hyphens, underscores and
            // periods. For example, "Priority Mail®" becomes "Priority Mail".
            service = Regex.Replace(service, @"[^A-Za-z0-9 \-\_\.]", string.Empty);

            DateTime shipDateTime = shipment.ShipDate.ToLocalTime();

            // A ship date before the order date is moved to ten minutes after it. An order at 9:00
            // with a ship date of 8:50 becomes 9:10.
            if (shipDateTime < shipment.Order.OrderDate)
            {
                shipDateTime = shipment.Order.OrderDate.AddMinutes(10);
            }

            // This check runs after the order-date adjustment, so a time pushed into the future by
            // it is pulled back to now. The result is never later than the current time.
            if (shipDateTime > DateTime.Now)
            {
                shipDateTime = DateTime.Now;
            }

            (string carrierName, string carrierAccount, string trackingNumber) = AmazonShipmentHelper.GetShipmentDetails(shipment);
            AmazonOrderEntity amazonOrderEntity = (AmazonOrderEntity)shipment.Order;

            // When no ids come back, this shipment adds no records to the bulk request.
            IEnumerable<string> amazonOrderIds = await amazonOrderRetrievalCommand.GetAmazonOrderIds(amazonOrderEntity).ConfigureAwait(false);
            List<AmazonUploadShipment> amazonUploadShipments = new List<AmazonUploadShipment>();

            foreach (string amazonOrderId in amazonOrderIds)
            {
                // Every record for this shipment shares the same carrier, service, date and
                // tracking data and differs only in its Amazon order id.
                amazonUploadShipments.Add(new AmazonUploadShipment
                {
                    AmazonOrderId = amazonOrderId,
                    CarrierName = carrierName,
                    CarrierCode = carrierAccount,
                    ShipDate = shipDateTime,
                    Service = service,
                    TrackingNumber = trackingNumber
                });
            }
            
            return amazonUploadShipments;
        }
    }
}
