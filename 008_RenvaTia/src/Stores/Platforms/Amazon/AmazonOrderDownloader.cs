/*
 * Maps sales orders from the DalvaVel order source API onto Amazon order and order item entities,
 * and is registered as the store download worker for StoreTypeCode.Amazon. Its overrides plug into
 * DalvaVelDownloaderBase: LoadOrderAsync filters, instantiates and fills each order, while
 * CreateOrderItem, ApplyTaxCharges, GetOnlineStatus and NormalizeShippingService adjust item, tax,
 * status and shipping-service details. The only shared state is a counter of new Amazon-fulfilled
 * orders, which LoadOrderAsync increments and RecordMetrics reports, so the metric covers only
 * orders loaded before RecordMetrics runs.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.Amazon.DTO;
using RenvaTia.Stores.Platforms.Amazon.Mws;
using RenvaTia.Stores.Platforms.DalvaVel;
using RenvaTia.Stores.Platforms.DalvaVel.Apollo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RenvaTia.Stores.Communication;

namespace RenvaTia.Stores.Platforms.Amazon
{
    /// <summary>
    /// Downloader for Amazon
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IStoreDownloadWorker), StoreTypeCode.Amazon)]
    public class AmazonOrderDownloader : DalvaVelDownloaderBase
    {
        /// <summary>
        /// Counts new, non-cancelled Amazon-fulfilled orders loaded by this instance; it only
        /// grows, and RecordMetrics reads it.
        /// </summary>
        private int amazonMwsFbaOrderCount;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonOrderDownloader(StoreEntity store,
            ShipmentLoaderService clientFactory,
            OrderSaver retryAdapterFactory,
            DalvaVelApi webClient) :
            base(store, clientFactory.GetStoreType(store), retryAdapterFactory, webClient)
        {
        }

        /// <summary>
        /// The Amazon store being downloaded
        /// </summary>
        private AmazonStoreEntity AmazonStore => (AmazonStoreEntity) GetStore();

        /// <summary>
        /// Determine which fulfillment channel an order should be marked as
        /// </summary>
        private static FulfillmentChannel GetFulfillmentChannel(OrderSourceApiSalesOrder order)
        {
            // Only the exact codes "MFN" and "FBA" are recognised; any other value, including
            // null, maps to Unavailable.
            if (order.FulfillmentChannel == "MFN")
            {
                return FulfillmentChannel.MerchantFulfilled;
            }

            if (order.FulfillmentChannel == "FBA")
            {
                return FulfillmentChannel.AmazonFulfilled;
            }

            return FulfillmentChannel.Unavailable;
        }

        /// <summary>
        /// Records count for the number of orders downloaded
        /// </summary>
        protected override void RecordMetrics(DownloadMetrics metricsCategory)
        {
            // Reports the FBA counter under the order download count metric name before the base
            // records its own values.
            metricsCategory.RecordValue(DalvaVelMetricNames.OrderDownloadCount.Value, amazonMwsFbaOrderCount);

            base.RecordMetrics(metricsCategory);
        }

        /// <summary>
        /// Downloads an individual order
        /// </summary>
        protected override async Task<OrderEntity> LoadOrderAsync(OrderSourceApiSalesOrder orderSourceApiSalesOrder)
        {
            // Orders with an Unknown status are skipped before any entity is looked up or created.
            if (orderSourceApiSalesOrder.Status == OrderSourceSalesOrderStatus.Unknown)
            {
                return null;
            }

            FulfillmentChannel fulfillmentChannelType = GetFulfillmentChannel(orderSourceApiSalesOrder);
            // With the store's ExcludeFBA setting on, Amazon-fulfilled orders are dropped;
            // merchant-fulfilled and Unavailable orders still load.
            bool shouldSkipOrder = AmazonStore.ExcludeFBA && fulfillmentChannelType == FulfillmentChannel.AmazonFulfilled;

            if (shouldSkipOrder)
            {
                return null;
            }

            string orderNumber = orderSourceApiSalesOrder.OrderNumber;
            // The base overload finds or creates the entity by an AmazonOrderKey built from the
            // API order number; a failed result is logged and the order is skipped.
            Result2<OrderEntity> instantiatedOrder =
                await LoadOrderAsync(new AmazonOrderKey(orderNumber)).ConfigureAwait(false);

            if (instantiatedOrder.Failure)
            {
                Log.InfoFormat("Order {0} failed to instantiate. {1}", orderNumber, instantiatedOrder.Message);
                return null;
            }

            // The cast relies on the entity instantiated for an Amazon key being an
            // AmazonOrderEntity.
            AmazonOrderEntity order = (AmazonOrderEntity) instantiatedOrder.Value;
            order.AmazonOrderID = orderNumber;

            if (order.IsNew)
            {
                // Only new orders receive a number from GetOrderCountAsync, so re-downloaded
                // orders keep their existing number.
                order.OrderNumber = await GetOrderCountAsync().ConfigureAwait(false);
            }

            // Clear out values used to calculation EDD
            order.EarliestExpectedDeliveryDate = null;
            // Takes the latest deliver-by date across all requested fulfillments; Max skips null
            // dates and yields null when none has one.
            order.LatestExpectedDeliveryDate = orderSourceApiSalesOrder.RequestedFulfillments?.Max(x => x?.ShippingPreferences?.DeliverByDate)?.DateTime;
            // The ship-by date comes from the first requested fulfillment only.
            order.ShipByDate = orderSourceApiSalesOrder.RequestedFulfillments?.First().ShippingPreferences?.ShipByDate?.DateTime;
            order.FulfillmentChannel = (int) fulfillmentChannelType;
            // Existing orders are excluded, so downloading the same FBA order again does not count
            // it twice.
            if (order.IsNew && fulfillmentChannelType == FulfillmentChannel.AmazonFulfilled &&
                orderSourceApiSalesOrder.Status != OrderSourceSalesOrderStatus.Cancelled)
            {
                // Increment this value so we can record it when the download completes
                amazonMwsFbaOrderCount++;
            }

            AmazonIsPrime isPrime = AmazonIsPrime.Unknown;
            // Prime is Yes only when every fulfillment is flagged premium and No only when every
            // one is flagged not premium; a mix or a missing flag leaves Unknown.
            if (orderSourceApiSalesOrder.RequestedFulfillments.All(x => x.ShippingPreferences?.IsPremiumProgram is true))
            {
                isPrime = AmazonIsPrime.Yes;
            }
            else if (orderSourceApiSalesOrder.RequestedFulfillments.All(x => x.ShippingPreferences?.IsPremiumProgram is false))
            {
                isPrime = AmazonIsPrime.No;
            }

            order.IsPrime = (int)isPrime;
            order.PurchaseOrderNumber = orderSourceApiSalesOrder.Payment?.PurchaseOrderNumber;

            return order;
        }

        /// <summary>
        /// When the store's AmazonVATS setting is on, the base tax charges are not applied to the
        /// order at all.
        /// </summary>
        protected override void ApplyTaxCharges(OrderSourceApiSalesOrder apiOrder, OrderEntity order)
        {
            // Handled externally for AmazonVATS
            if (AmazonStore.AmazonVATS)
            {
                return;
            }

            base.ApplyTaxCharges(apiOrder, order);
        }

        /// <summary>
        /// Map the API order item to a RenvaTia order item
        /// </summary>
        protected override OrderItemEntity CreateOrderItem(OrderSourceSalesOrderItem apiOrderItem,
            OrderEntity order,
            IEnumerable<AmazonNoteDetails> orderItemAttributes,
            IEnumerable<AmazonOrderItemCodes> productAttributes)
        {
            // The base builds the common item fields; the cast relies on it creating an
            // AmazonOrderItemEntity for this store.
            AmazonOrderItemEntity orderItem = (AmazonOrderItemEntity) base.CreateOrderItem(apiOrderItem,
                order,
                orderItemAttributes,
                productAttributes);

            orderItem.AmazonOrderItemCode = apiOrderItem.LineItemId;
            // The ASIN stays null when the product has no identifiers.
            orderItem.ASIN = apiOrderItem.Product.Identifiers?.Asin;
            // The condition note is the value of the product detail named
            // "CRFServicesConditionNote", or null when there is no such detail.
            orderItem.ConditionNote = apiOrderItem.Product?.Details?.FirstOrDefault(x => x.Name == "CRFServicesConditionNote")?.Value;

            return orderItem;
        }

        /// <summary>
        /// Translate the order source status into a status that we can persist on the order
        /// </summary>
        protected override string GetOnlineStatus(OrderSourceApiSalesOrder orderSourceApiSale, string orderStatus)
        {
            // For example AwaitingShipment is stored as "Unshipped" and Completed as "Shipped".
            switch (orderSourceApiSale.Status)
            {
                case OrderSourceSalesOrderStatus.AwaitingShipment:
                    return "Unshipped";

                case OrderSourceSalesOrderStatus.Cancelled:
                    return "Canceled";

                case OrderSourceSalesOrderStatus.Completed:
                    return "Shipped";

                case OrderSourceSalesOrderStatus.AwaitingPayment:
                    return "Pending";
            }

            // Statuses with no Amazon text are logged and left to the base mapping.
            Log.Warn($"Unable to map '{orderSourceApiSale.Status}' to order status for order {orderStatus}.");

            return base.GetOnlineStatus(orderSourceApiSale, orderStatus);
        }

        /// <summary>
        /// Inserts a separator before the first occurrence of a space (' '),
        /// or returns the value unchanged when it contains no space.
        /// </summary>
        protected override string NormalizeShippingService(string originalOrderNumber)
        {
            // Null, empty or whitespace-only input returns an empty string.
            if (string.IsNullOrWhiteSpace(originalOrderNumber))
            {
                return string.Empty;
            }

            int firstPostfixIndex = originalOrderNumber.IndexOf(' ');
            if (firstPostfixIndex == -1)
            {
                return originalOrderNumber;
            }

            // The dash goes before the space and the space is kept, so "Standard Shipping" becomes
            // "Standard- Shipping".
            return originalOrderNumber.Substring(0, firstPostfixIndex) + "-" + originalOrderNumber.Substring(firstPostfixIndex);
        }
    }
}
