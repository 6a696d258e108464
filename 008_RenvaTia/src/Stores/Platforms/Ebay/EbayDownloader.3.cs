using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay
{
    /// <summary>
    /// Class for initiating and performing the downloading of orders from an eBay store
    /// </summary>
    public partial class EbayDownloader : CommunicationBase
    {
        /// <summary>
        /// Load a single eBay order and bring its details, items, charges and notes up to date
        /// </summary>
        private async Task DownloadOrderAsync(OrderType orderType)
        {
            Result2<OrderEntity> result = await LoadOrderAsync(new EbayOrderKey(orderType)).ConfigureAwait(false);

            if (result.Failure)
            {
                log.InfoFormat("Error happened while downloading order '{0}'. {1}", orderType.OrderID, result.Message);
                return;
            }

            EbayOrderEntity ebayOrder = (EbayOrderEntity) result.Value;

            // Cancelled orders that we have never seen before are not brought in
            if (orderType.OrderStatus == OrderStatusCodeType.Cancelled && ebayOrder.IsNew)
            {
                log.WarnFormat("Skipping cancelled eBay order '{0}' that has not been downloaded before.", orderType.OrderID);
                return;
            }

            await SaveOrder(orderType, ebayOrder).ConfigureAwait(false);

            List<OrderItemEntity> orderItems = CreateOrderItems(ebayOrder, orderType);

            await ProcessOrderAsync(ebayOrder, orderType).ConfigureAwait(false);

            if (!ebayOrder.CombinedLocally)
            {
                UpdateOrderCharges(ebayOrder, orderType);
            }

            await ImportBuyerNoteAsync(ebayOrder, orderType).ConfigureAwait(false);

            ApplyGspDetails(ebayOrder, orderType.IsMultiLegShipping, orderType.MultiLegShippingDetails);

            // Preserve existing LocalStatus
            if (string.IsNullOrWhiteSpace(ebayOrder.LocalStatus))
            {
                if (ebayOrder.OrderItems.OfType<EbayOrderItemEntity>().All(x => x.MyEbayShipped))
                {
                    ebayOrder.LocalStatus = "Shipped on eBay";
                }
            }

            ReloadOrderItems(ebayOrder);

            ApplyOrderTotal(ebayOrder, orderType);

            await LoadOrdersForItems(ebayOrder, orderItems).ConfigureAwait(false);
        }

        /// <summary>
        /// Load the eBay order data into the order entity.  Do not save to RenvaTia database.
        /// </summary>
        private async Task SaveOrder(OrderType ebayOrder, EbayOrderEntity downloadedOrder)
        {
            if (downloadedOrder.IsNew)
            {
                downloadedOrder.OrderNumber = await GetOrderCountAsync().ConfigureAwait(false);
                downloadedOrder.OrderDate = GetEarliestTransactionTime(ebayOrder);
            }

            if (string.IsNullOrWhiteSpace(downloadedOrder.ExtendedOrderID))
            {
                downloadedOrder.ExtendedOrderID = ebayOrder.ExtendedOrderID;
            }

            downloadedOrder.OnlineLastModified = ebayOrder.CheckoutStatus.LastModifiedTime;

            downloadedOrder.OnlineStatusCode = (int) ebayOrder.OrderStatus;
            downloadedOrder.OnlineStatus = EbayLookups.GetOrderStatusText(ebayOrder.OrderStatus);

            downloadedOrder.SellingManagerRecord = (ebayOrder.ShippingDetails.SellingManagerSalesRecordNumberSpecified) ?
                                                    ebayOrder.ShippingDetails.SellingManagerSalesRecordNumber :
                                                   (int?) null;

            downloadedOrder.EbayBuyerID = ebayOrder.BuyerUserID;

            // We always just put what ebay gives us into the bill/ship fields
            downloadedOrder.ShipEmail = downloadedOrder.BillEmail = GetBuyerId(ebayOrder);

            ApplyShipAddress(downloadedOrder, ebayOrder.ShippingAddress);

            if (string.IsNullOrWhiteSpace(downloadedOrder.ShipLastName) &&
                string.IsNullOrWhiteSpace(downloadedOrder.ShipCity) &&
                string.IsNullOrWhiteSpace(downloadedOrder.ShipCountryCode))
            {
                // If there's no address to ship to, clear the shipping method
                downloadedOrder.RequestedShipping = "";
            }
            else
            {
                // Use what the buyer requested as the shipping method
                downloadedOrder.RequestedShipping = EbayLookups.TranslateEbayText(ebayOrder.ShippingServiceSelected.ShippingService);
            }
        }
    }
}
