using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Collections;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Ebay.WebServices;
using RenvaTia.Stores.Platforms.PayPal;

namespace RenvaTia.Stores.Platforms.Ebay
{
    public partial class EbayDownloader : CommunicationBase
    {
        /// <summary>
        /// Get the earliest date to start downloading from
        /// </summary>
        protected override async Task<DateTime?> GetOnlineLastModifiedStartingPoint(DateTime? lastDownloadDate)
        {
            List<DateTime> queryResults = await GetOrderDatesAsync(4).ConfigureAwait(false);

            if (queryResults.IsNullOrEmpty())
            {
                return lastDownloadDate;
            }

            if (queryResults.Count < 4)
            {
                DateTime minDate = queryResults.Min();

                // It's a new store, so just go by whatever the store's InitialDownloadDays is
                return minDate.Subtract(TimeSpan.FromDays(GetStore().InitialDownloadDays ?? 7));
            }
            else
            {
                DateTime minResultDate = queryResults.Min();
                DateTime minDatePad = minResultDate.Subtract(TimeSpan.FromMinutes(5));

                // Go back two hours from the last download
                DateTime paidOnline = lastDownloadTime.Subtract(TimeSpan.FromMinutes(120));

                // Pick the earliest
                return new DateTime?[] { paidOnline, minDatePad, lastDownloadDate }.Min();
            }
        }

        /// <summary>
        /// Make sure the PayPal transaction details for the given order are downloaded
        /// </summary>
        protected async virtual Task UpdatePayPalDetails(EbayOrderEntity order, OrderType ebayOrder)
        {
            string paymentId = "";
            AddressStatus status = AddressStatus.Unknown;

            if (ebayOrder.CheckoutStatus.PaymentMethod == BuyerPaymentMethodCodeType.PayPal)
            {
                if (ebayOrder.MonetaryDetails != null && ebayOrder.MonetaryDetails.Payments != null && ebayOrder.MonetaryDetails.Payments.Payment != null)
                {
                    paymentId = ebayOrder.MonetaryDetails.Payments.Payment.Where(p => p.PaymentStatus == PaymentTransactionStatusCodeType.Succeeded).Select(p => p.ReferenceID).FirstOrDefault() ?? "";
                }

                // If still haven't found a PayPal transaction ID, and the order is a PayPal order - do a PayPal search.
                EbayStoreEntity store = (EbayStoreEntity) GetStore();
                if (store.DownloadPayPalDetails)
                {
                    if (paymentId.Length == 0)
                    {
                        // Try to find the transaction ID from PayPal
                        paymentId = SearchPayPalTransactionID(order.OrderDate, order.ShipLastName, ebayOrder.Total.Value);
                    }

                    // No ID, so just move on
                    if (paymentId.Length > 0)
                    {
                        // With the ID, we can fetch a status
                        try
                        {
                            status = await FetchPayPalAddressStatus(order, paymentId).ConfigureAwait(false);
                        }
                        catch (PayPalException)
                        {
                            // PayPal didn't have info on this one, so search again
                            paymentId = SearchPayPalTransactionID(order.OrderDate, order.ShipLastName, ebayOrder.Total.Value);

                            if (paymentId.Length > 0)
                            {
                                status = await FetchPayPalAddressStatus(order, paymentId).ConfigureAwait(false);
                            }
                        }
                    }
                }
            }

            foreach (EbayOrderItemEntity item in order.OrderItems.OfType<EbayOrderItemEntity>())
            {
                item.PayPalTransactionID = paymentId;
                item.PayPalAddressStatus = (int) status;
            }
        }

        /// <summary>
        /// Load the order identified by the given content
        /// </summary>
        protected async Task<OrderEntity> LoadOrderAsync(ContentSource content)
        {
            EbayOrderKey orderIdentifier = content as EbayOrderKey;

            if (orderIdentifier == null)
            {
                throw new InvalidOperationException("");
            }

            return await LoadEbayOrderAsync(orderIdentifier).ConfigureAwait(false);
        }

        /// <summary>
        /// Load the existing eBay order for the given identifier
        /// </summary>
        protected async Task<EbayOrderEntity> LoadEbayOrderAsync(EbayOrderKey orderIdentifier)
        {
            QueryFactory factory = new QueryFactory();

            using (DataConnection dataAdapter = connectionFactory.CreateAdapter())
            {
                if (orderIdentifier.EbayOrderId == 0)
                {
                    return await FetchEbayOrderAsync(orderIdentifier, factory, dataAdapter).ConfigureAwait(false);
                }

                return await FetchEbayOrderByIdAsync(orderIdentifier, factory, dataAdapter).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets the existing order by its item and transaction
        /// </summary>
        protected async Task<EbayOrderEntity> FetchEbayOrderAsync(EbayOrderKey orderIdentifier, QueryFactory factory, DataConnection adapter)
        {
            string subTypeName = EntityTypeProvider.GetEntityTypeName(EntityType.EbayOrderItemEntity);

            DynamicQuery query = factory.Create()
                .Select(EbayOrderItemFields.OrderID)
                .From(Joins.Left(OrderEntity.Relations.OrderItemEntityUsingOrderID)
                    .LeftJoin(OrderItemEntity.Relations.GetSubTypeRelation(subTypeName)))
                .Where(EbayOrderItemFields.EbayItemID == orderIdentifier.ItemId)
                .AndWhere(EbayOrderItemFields.EbayTransactionID == orderIdentifier.TransactionId)
                .AndWhere(OrderFields.StoreID == GetStore().StoreID)
                .AndWhere(OrderFields.IsManual == false);

            long? orderID = await adapter.FetchFirstAsync<long?>(query).ConfigureAwait(false);

            if (!orderID.HasValue)
            {
                return null;
            }

            EntityQuery<EbayOrderEntity> orderQuery = factory.EbayOrder
                .Where(OrderFields.OrderID == orderID.Value)
                .WithPath(OrderEntity.PrefetchPathOrderCharges);

            return await adapter.FetchEntityAsync(orderQuery).ConfigureAwait(false);
        }
    }
}
