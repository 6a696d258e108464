/*
 * Turns sales orders from the DalvaVel order-source API into Shopify order entities, and is
 * registered as the IStoreDownloadWorker for StoreTypeCode.Shopify. It overrides hooks of
 * DalvaVelDownloaderBase. LoadOrderAsync finds or creates the order and sets its number, prefix
 * and postfix, status codes and an optional picker payment detail. CreateOrderItem and
 * ApplyProductDetails fill in items and their attributes. SaveOrderNotesAsync,
 * ApplyPaymentCharges, ApplyTaxCharges and OnOrderProcessed add notes, charges, taxes and the
 * payment method to the same order entity.
 */
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Amazon.DTO;
using RenvaTia.Stores.Platforms.DalvaVel;
using RenvaTia.Stores.Platforms.DalvaVel.Apollo;
using RenvaTia.Stores.Platforms.Shopify.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Shopify downloader
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IStoreDownloadWorker), StoreTypeCode.Shopify)]
    public class ShopifyOrderDownloader : DalvaVelDownloaderBase
    {
        /// <summary>
        /// Used only in LoadOrderAsync, to save the Bin or Lane payment detail when CustomField2 is
        /// "1" or "2".
        /// </summary>
        private readonly IShopifyPaymentDetailsService shopifyPaymentsService;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShopifyOrderDownloader(StoreEntity store, ShipmentLoaderService shipmentLoaderService, OrderSaver orderSaver, DalvaVelApi dalvaVelApi, IShopifyPaymentDetailsService shopifyPaymentsService) : 
            base(store, shipmentLoaderService.GetStoreType(store), orderSaver, dalvaVelApi)
        {
            // The store type passed to the base constructor is looked up from the store through
            // shipmentLoaderService.
            this.shopifyPaymentsService = shopifyPaymentsService;
        }

        /// <summary>
        /// Create the order instance
        /// </summary>
        protected override async Task<OrderEntity> LoadOrderAsync(OrderSourceApiSalesOrder salesOrder)
        {
            // On-hold orders are skipped entirely by returning null, so no entity is created or
            // updated for them.
            if (salesOrder.Status == OrderSourceSalesOrderStatus.OnHold)
            {
                return null;
            }

            // long.Parse throws when the order id is not numeric, so such an order fails here
            // rather than being skipped.
            long orderId = long.Parse(salesOrder.OrderId);

            // See if the order has already been downloaded
            Result2<OrderEntity> maybeOrderEntity = await LoadOrderAsync(new ShopifyCustomerIdentifier(orderId));

            // A failed result is treated as an already downloaded order: its message is logged as
            // the earlier number and the order is skipped.
            if (maybeOrderEntity.Failure)
            {
                Log.InfoFormat("Order {0} has previously been downloaded with number {1}", orderId, maybeOrderEntity.Message);
                return null;
            }

            // The cast throws InvalidCastException if the loaded entity is not a
            // ShopifyOrderEntity.
            ShopifyOrderEntity order = (ShopifyOrderEntity) maybeOrderEntity.Value;

            ApplyOrderNumber(order, salesOrder);

            // CustomField2 of the first requested fulfillment picks the picker label. Any value
            // other than "1" or "2", including a missing fulfillment, adds no detail.
            string shipstationOrderNumber = salesOrder.RequestedFulfillments
                ?.FirstOrDefault()?.Extensions?.CustomField2;

            if (shipstationOrderNumber is "1" or "2")
            {
                var paymentDetail = new OrderPaymentDetailEntity
                {
                    Label = shipstationOrderNumber == "1" ? "Shipstation |:| Bin" : "Shipstation |:| Lane",
                    Value = "FFIPicker",
                };
                shopifyPaymentsService.SavePaymentDetails(order, new List<OrderPaymentDetailEntity> { paymentDetail });
            }

            // Defaults that hold when neither switch below matches. PaymentStatusCode stays 8 and
            // FulfillmentStatusCode stays 0.
            order.FulfillmentStatusCode = 0;
            order.PaymentStatusCode = 8;
            switch (salesOrder.Status)
            {
                case OrderSourceSalesOrderStatus.AwaitingPayment:
                    order.PaymentStatusCode = 1;
                    break;
                case OrderSourceSalesOrderStatus.AwaitingShipment:
                    order.FulfillmentStatusCode = 0;
                    break;
                case OrderSourceSalesOrderStatus.Cancelled:
                    order.PaymentStatusCode = 3;
                    break;
                case OrderSourceSalesOrderStatus.Completed:
                    order.FulfillmentStatusCode = 2;
                    break;
            }

            // This switch runs after the order-status switch, so a matching payment status
            // overrides the payment code set there. For example, Cancelled with Paid ends with
            // PaymentStatusCode 2, not 3.
            switch (salesOrder.Payment.PaymentStatus)
            {
                case OrderSourcePaymentStatus.AwaitingPayment:
                    order.PaymentStatusCode = 1;
                    break;
                case OrderSourcePaymentStatus.PaymentCancelled:
                    order.PaymentStatusCode = 3;
                    break;
                case OrderSourcePaymentStatus.PaymentFailed:
                    order.PaymentStatusCode = 1;
                    break;
                case OrderSourcePaymentStatus.PaymentInProcess:
                    order.PaymentStatusCode = 0;
                    break;
                case OrderSourcePaymentStatus.Paid:
                    order.PaymentStatusCode = 2;
                    break;
            }

            return order;
        }

        /// <summary>
        /// Apply the channel order id only to new orders
        /// </summary>
        protected override void ApplyChannelOrderId(OrderSourceApiSalesOrder salesOrder, OrderEntity order)
        {
            // Existing orders keep the channel order id they already have; only new entities get
            // one from the sales order.
            if (order.IsNew)
            {
                base.ApplyChannelOrderId(salesOrder, order);
            }
        }

        /// <summary>
        /// Set the online customer id from the buyer
        /// </summary>
        protected override void ClearOnlineCustomerId(OrderEntity order, OrderSourceApiSalesOrder salesOrder)
        {
            // Instead of clearing it, this sets the online customer id to the buyer's id, or to
            // null when there is no buyer.
            order.OnlineCustomerID = salesOrder.Buyer?.BuyerId;
        }

        /// <summary>
        /// Parse the platform specific order response and assign its values to the entity
        /// </summary>
        private static void ApplyOrderNumber(ShopifyOrderEntity order, OrderSourceApiSalesOrder salesOrder)
        {
            // The numeric order number comes from CustomField3 of the first requested fulfillment,
            // not from salesOrder.OrderNumber.
            string numberAsText = salesOrder.RequestedFulfillments?.FirstOrDefault()?.Extensions?.CustomField3;

            long number;
            if (!long.TryParse(numberAsText, out number))
            {
                // A missing or non-numeric CustomField3 aborts loading the order with
                // InvalidCastException.
                throw new InvalidCastException($"Not a valid order number for order {salesOrder.OrderId}");
            }

            order.OrderNumber = number;

            string entireNumberAsSentByShopify = salesOrder.OrderNumber;
            // Finds the first ordinal occurrence of the number in the full text. For "#1001-A"
            // with number 1001, the index is 1.
            int indexOfNumeric = entireNumberAsSentByShopify.IndexOf(order.OrderNumber.ToString(), StringComparison.Ordinal);

            // If we didn't find it, give up - it will just not have a prefix/postfix - that's ok.
            if (indexOfNumeric < 0)
            {
                return;
            }

            // Continuing the example, the prefix is "#" and the postfix is "-A". With "10-10" and
            // number 10, the first match gives prefix "" and postfix "-10".
            string prefix = entireNumberAsSentByShopify.Substring(0, indexOfNumeric);

            string postfix = entireNumberAsSentByShopify.Substring(indexOfNumeric + order.OrderNumber.ToString().Length);

            // A lone "-" before the number is dropped, so "-1001" gets no prefix.
            if (prefix == "-")
            {
                prefix = "";
            }

            // Apply prefixes/postfix
            order.ApplyOrderNumberPrefix(prefix);
            order.ApplyOrderNumberPostfix(postfix);
        }

        /// <summary>
        /// Get the online status of the order
        /// </summary>
        protected override string GetOnlineStatus(OrderSourceApiSalesOrder salesOrder, string status)
        {
            // Unlisted statuses fall through to the warning and the base mapping, which receives
            // the status string passed in.
            switch (salesOrder.Status)
            {
                case OrderSourceSalesOrderStatus.AwaitingPayment:
                case OrderSourceSalesOrderStatus.AwaitingShipment:
                case OrderSourceSalesOrderStatus.OnHold:
                case OrderSourceSalesOrderStatus.PendingFulfillment:
                    // open
                    return EnumDescriptions.GetDescription(OrderStatus.Open);
                case OrderSourceSalesOrderStatus.Cancelled:
                    return EnumDescriptions.GetDescription(OrderStatus.Canceled);
                case OrderSourceSalesOrderStatus.Completed:
                    return EnumDescriptions.GetDescription(OrderStatus.Closed);
            }

            Log.Warn(string.Format("Unknown source order status of {0}, using online status {1}", salesOrder.Status, status));

            return base.GetOnlineStatus(salesOrder, status);
        }

        /// <summary>
        /// Create and configure an order item
        /// </summary>
        protected override OrderItemEntity CreateOrderItem(OrderSourceSalesOrderItem orderItemSalesOrderItem, OrderEntity order, IEnumerable<AmazonNoteDetails> amazonNoteDetails, IEnumerable<AmazonOrderItemCodes> amazonOrderItemCodes)
        {
            // The base method builds the item; the cast assumes it returns a
            // ShopifyOrderItemEntity.
            var shopifyItem = (ShopifyOrderItemEntity) base.CreateOrderItem(orderItemSalesOrderItem, order, amazonNoteDetails, amazonOrderItemCodes);

            shopifyItem.Name = DecodeText(orderItemSalesOrderItem.Description);

            // An unparsable line item id is only logged, and ShopifyOrderItemID keeps whatever the
            // base set.
            if (!long.TryParse(orderItemSalesOrderItem.LineItemId, out long lineItemId))
            {
                Log.Warn($"Unknown line item ID {orderItemSalesOrderItem.LineItemId}");
            }
            else
            {
                shopifyItem.ShopifyOrderItemID = lineItemId;
            }

            string productId = orderItemSalesOrderItem.Product?.ProductId;
            if (string.IsNullOrWhiteSpace(productId))
            {
                Log.Warn($"No product ID for line item {orderItemSalesOrderItem.LineItemId}");
            }
            else
            {
                // The product id may have the form "product:pack". For example, "123:456" gives
                // ShopifyProductID 123 and pack 456.
                string[] values = productId.Split(':');

                long productID;
                if (!long.TryParse(values[0], out productID))
                {
                    Log.Warn($"Unknown product ID {productId}");
                }
                else
                {
                    shopifyItem.ShopifyProductID = productID;

                    // The add-on attribute is made only when a second part parses to a pack id
                    // greater than zero.
                    if (values.Length > 1 && long.TryParse(values[1], out long packID) && packID > 0)
                    {
                        string originalName = orderItemSalesOrderItem.Product.Name;

                        // If the product name differs from the item name and is not "N/A", it is
                        // moved into an attribute with an empty name and zero price.
                        if (originalName != shopifyItem.Name && originalName != "N/A")
                        {
                            OrderItemAttributeEntity addon = CreateItemAttribute(shopifyItem);

                            addon.Name = "";
                            addon.Description = originalName;

                            string stringToRemove = " - " + addon.Description;

                            // Just check it ends in what we're looking to remove
                            if (shopifyItem.Name.EndsWith(stringToRemove))
                            {
                                // Strips the trailing " - product name" from the item name. For
                                // example, "Shirt - Large" with product name "Large" becomes
                                // "Shirt", and "Large" becomes the attribute.
                                shopifyItem.Name = shopifyItem.Name.Substring(0, shopifyItem.Name.Length - stringToRemove.Length);
                            }

                            addon.UnitPrice = decimal.Zero;
                        }
                    }
                }
            }

            // Keeps the harmonized code set so far when the product has no default harmonization
            // code.
            shopifyItem.HarmonizedCode = orderItemSalesOrderItem?.Product?.Identifiers?.Harmonization?.DefaultCode ?? shopifyItem.HarmonizedCode;

            return shopifyItem;
        }

        /// <summary>
        /// Add the product details of a created item
        /// </summary>
        protected override void ApplyProductDetails(OrderSourceSalesOrderItem orderItemSalesOrderItem, OrderItemEntity itemEntity)
        {
            // With no details, or an empty list, no separator attribute is made either.
            if (orderItemSalesOrderItem.Product?.Details == null)
            {
                return;
            }

            if (!orderItemSalesOrderItem.Product.Details.Any())
            {
                return;
            }

            // Separator, no value
            OrderItemAttributeEntity header = CreateItemAttribute(itemEntity);
            // A dashed, zero-price attribute placed before the detail attributes.
            header.Name = "-----------";
            header.Description = string.Empty;
            header.UnitPrice = decimal.Zero;

            foreach (OrderSourceProductDetail productDetail in orderItemSalesOrderItem.Product.Details)
            {
                OrderItemAttributeEntity attribute = CreateItemAttribute(itemEntity);

                // Each detail name gets a leading space, and both name and value go through
                // DecodeText.
                attribute.Name = $" {DecodeText(productDetail.Name)}";
                attribute.Description = DecodeText(productDetail.Value);
                attribute.UnitPrice = decimal.Zero;

                itemEntity.OrderItemAttributes.Add(attribute);
            }
        }

        /// <summary>
        /// Create the notes for the order
        /// </summary>
        protected override async Task SaveOrderNotesAsync(OrderSourceApiSalesOrder salesOrder, List<AmazonNoteDetails> amazonOrders, OrderEntity order)
        {
            // Gift messages are excluded here. Each remaining note's text is split by
            // ShopifyStringHelper.SplitValues, and the first part is treated differently from the
            // rest.
            foreach (var orderNote in salesOrder.Notes.Where(x => x.Type != OrderSourceNoteType.GiftMessage))
            {
                var isDalvaVel = ShopifyStringHelper.SplitValues(orderNote.Text);

                // An empty first part adds no note. Otherwise it is saved with type text from
                // BuildNoteText, internal for InternalNotes and public for every other type.
                if (isDalvaVel[0] != "")
                {
                    var visibility = orderNote.Type == OrderSourceNoteType.InternalNotes ? NoteVisibility.Internal : NoteVisibility.Public;
                    await AddNoteAsync(order, DalvaVelDownloaderBase.BuildNoteText(isDalvaVel[0], orderNote.Type), order.OrderDate, visibility);
                }
                // Each later part is saved as its own internal note, as is, without type text.
                for (var i = 1; i < isDalvaVel.Length; i++)
                {
                    await AddNoteAsync(order, isDalvaVel[i], order.OrderDate, NoteVisibility.Internal);
                }
            }

            // Only Amazon note details with a non-blank OrderItemId become public gift-message
            // notes.
            var noteBatch = amazonOrders.Where(x => x.OrderItemId.IsNotNullOrWhiteSpace());
            foreach (AmazonNoteDetails orderItemCommonDTO in noteBatch)
            {
                var noteWithType = DalvaVelDownloaderBase.BuildNoteText(orderItemCommonDTO.Message, OrderSourceNoteType.GiftMessage);

                await AddNoteAsync(order, noteWithType, order.OrderDate, NoteVisibility.Public);
            }

            // CustomField1 of every requested fulfillment is split on commas and trimmed. A null
            // field adds nothing, and blank entries are skipped.
            foreach (var note in salesOrder.RequestedFulfillments.SelectMany(x =>
                         x.Extensions.CustomField1?.Split(',')?.Select(y => y?.Trim()) ?? Array.Empty<string>()))
            {
                if (!string.IsNullOrWhiteSpace(note)) await AddNoteAsync(order, "Berichte" + note.Trim(), order.OrderDate, NoteVisibility.Internal);
            }
        }

        /// <summary>
        /// Create the specific type of charge for the platform
        /// </summary>
        protected override void ApplyPaymentCharges(OrderSourceApiSalesOrder salesOrder, OrderEntity order)
        {
            // Every payment adjustment becomes one ADJUST charge with its own description and
            // amount.
            foreach (var charge in salesOrder.Payment.Adjustments)
            {
                AddOrderCharge(order, "ADJUST", charge.Description, charge.Amount);
            }

            string firstText = "MARKETPLACE_ORDER_DISCOUNT";
            string secondText = "PUBLIC_GROUPON_DISCOUNT";

            // Only shipping charges whose description contains both discount markers are grouped,
            // keyed by the refunding order id and payment id parsed from the description. Charges
            // with a null description are left out.
            var results = salesOrder.Payment.ShippingCharges
                .Where(x => x.Description?.Contains(firstText) ?? false)
                .Where(x => x.Description?.Contains(secondText) ?? false)
                .GroupBy(x => new AmountPair<string, string>(ParseRefundingOrderId(x.Description), ParsePaymentId(x.Description)))
                .ToList();

            foreach (var credit in results)
            {
                // Charges whose key pairs compare equal are summed into one ADJUST charge. The
                // pair's ShopAmount holds the refunding order id and PresentmentAmount holds the
                // payment id.
                var amount = credit.Sum(y => y.Amount);
                var description = "RefundingOrderId: " + credit.Key.ShopAmount + " PaymentId: " + credit.Key.PresentmentAmount;
                AddOrderCharge(order, "ADJUST", description, amount);
            }

            // Shipping charges without MARKETPLACE_ORDER_DISCOUNT become CREDIT charges with
            // "ADJUST" removed from the description. A null description compares as null, not
            // false, so it is skipped. A charge with only the first marker falls into neither
            // loop.
            foreach (var charge in salesOrder.Payment.ShippingCharges.Where(x => x.Description?.Contains(firstText) == false))
            {
                AddOrderCharge(order, "CREDIT", charge.Description.Replace("ADJUST", string.Empty), charge.Amount);
            }
        }

        /// <summary>
        /// Get the refunding order id from a charge description
        /// </summary>
        private string ParseRefundingOrderId(string description)
        {
            // Captures the run of non-whitespace after "RefundingOrderId:". If it is missing, the
            // empty string becomes part of the grouping key.
            Match match = Regex.Match(description, @"RefundingOrderId:\s*(\S+)");
            if (match.Success)
            {
                return match.Groups[1].Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Get the payment id from a charge description
        /// </summary>
        private string ParsePaymentId(string description)
        {
            // Captures the non-whitespace token after "PaymentId:", or returns the empty string
            // when there is none.
            Match match = Regex.Match(description, @"PaymentId:\s*(\S+)");
            if (match.Success)
            {
                return match.Groups[1].Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Create the specific type of taxes for the platform
        /// </summary>
        protected override void ApplyTaxCharges(OrderSourceApiSalesOrder salesOrder, OrderEntity order)
        {
            // Every tax line becomes one TAX charge with its own description and amount.
            foreach (var tax in salesOrder.Payment.Taxes)
            {
                AddOrderCharge(order, "TAX", tax.Description, tax.Amount);
            }
        }

        /// <summary>
        /// Create the specific type of Payments for the platform
        /// </summary>
        protected override void OnOrderProcessed(OrderSourceApiSalesOrder salesOrder, OrderEntity order)
        {
            // A blank payment method adds no payment detail.
            string method = salesOrder.Payment.PaymentMethod;
            if (string.IsNullOrWhiteSpace(method))
            {
                return;
            }

            OrderPaymentDetailEntity detail = CreatePaymentDetail(order);
            detail.Label = "Method";
            // The method text is stored after TextNormalizer.Normalize, under the label "Method".
            detail.Value = TextNormalizer.Normalize(method);
        }
    }
}
