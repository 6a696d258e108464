/*
 * Pulls sales orders page by page from an order-source service and turns each one into a stored
 * order, for the store types that derive from this class. DownloadOrdersAsync fetches a page using
 * the store's continuation token and hands each order to LoadOrderFromSource. It saves the new
 * token before asking for the next page, so progress carries over between runs. For each order,
 * the subclass's LoadOrderAsync supplies the entity. Status, dates and addresses are refreshed on
 * every order, while items, charges, notes and the total are built only for new ones; charges of
 * the same type are merged by AddOrderCharge, and each order is committed through a retry handler
 * for SQL errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Enums;
using Selteza.Shared.Metrics;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Amazon.DTO;
using RenvaTia.Stores.Platforms.DalvaVel.Apollo;
using System.Data.SqlClient;

namespace RenvaTia.Stores.Platforms.DalvaVel
{
    /// <summary>
    /// Base class for all store types that use Apollo's OrderSource API
    /// </summary>
    public abstract class DalvaVelDownloaderBase : CommunicationBase
    {
        /// <summary>
        /// Logger
        /// </summary>
        protected readonly ILog Log;

        /// <summary>
        /// Client used both to page through orders and to receive the progress dispatcher; it is
        /// set once, in the constructor.
        /// </summary>
        private readonly DalvaVelApi apolloClient;

        /// <summary>
        /// Saves the store and its downloaded data
        /// </summary>
        protected readonly OrderSaver OrderRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        protected DalvaVelDownloaderBase(StoreEntity store, StoreRateResolver storeRateResolver, OrderSaver orderRepository, DalvaVelApi apolloClient) : base(store, storeRateResolver)
        {
            // The logger is keyed on the runtime type, so each derived store logs under its own
            // class name rather than this base class.
            Log = LogManager.GetLogger(GetType());
            OrderRepository = orderRepository;
            this.apolloClient = apolloClient;
        }

        /// <summary>
        /// Translates a source to an order
        /// </summary>
        protected abstract Task<OrderEntity?> LoadOrderAsync(OrderSourceApiSalesOrder apolloOrder);

        /// <summary>
        /// Extract the gift messages of the order
        /// </summary>
        protected List<AmazonNoteDetails> ExtractGiftMessages(OrderSourceApiSalesOrder apolloOrder)
        {
            List<AmazonNoteDetails> levelsAndMessages = new List<AmazonNoteDetails>();

            // Returns an empty list, not null, when the order has no notes; only gift-message
            // notes with non-blank text are parsed, so other note types and empty gift notes are
            // dropped.
            if(apolloOrder.Notes != null)
            {
                foreach (OrderSourceNote note in apolloOrder.Notes.Where(x => string.IsNullOrWhiteSpace(x.Text) == false && x.Type == OrderSourceNoteType.GiftMessage))
                {
                    levelsAndMessages.Add(AmazonNoteDetails.Parse(note));
                }
            }

            return levelsAndMessages;
        }

        /// <summary>
        /// Gets the coupon codes for the order
        /// </summary>
        protected static IEnumerable<AmazonOrderItemCodes> ParseCouponCodes(OrderSourceApiSalesOrder apolloOrder)
        {
            // Each coupon entry is a JSON string deserialized into an item-codes object; the query
            // is deferred, so the deserialization runs again each time the result is enumerated,
            // which happens once per line item in ProcessFulfillmentItems.
            return apolloOrder.Payment.CouponCodes.Select(x => JsonConvert.DeserializeObject<AmazonOrderItemCodes>(x));
        }

        /// <summary>
        /// Creates an order item from a source item
        /// </summary>
        protected virtual OrderItemEntity CreateOrderItem(OrderSourceSalesOrderItem apolloItem, OrderEntity apolloOrder, IEnumerable<AmazonNoteDetails> levelsAndMessages, IEnumerable<AmazonOrderItemCodes> couponCodes)
        {
            // Passed as the format argument for every attribute name built below; it is not
            // changed within the method.
            int complete = 1;
            // The single-argument overload supplies the new item for this order; the assignments
            // below fill it from the source line.
            OrderItemEntity orderItem = CreateOrderItem(apolloOrder);

            orderItem.StoreOrderItemID = apolloItem.SalesOrderItemGuid;
            orderItem.Name = DecodeText(apolloItem.Product.Name);
            orderItem.Quantity = (double) apolloItem.Quantity;
            orderItem.UnitPrice = apolloItem.UnitPrice;
            orderItem.UPC = apolloItem.Product.Identifiers.Upc;
            orderItem.SKU = apolloItem.Product.Identifiers.Sku;
            // Code mirrors the SKU, so an item with no SKU also has no code.
            orderItem.Code = orderItem.SKU;

            // The platform's weight unit is first mapped to the shared unit enum, and the value is
            // then converted to pounds.
            double normalizedWeight = WeightUtility.Convert(PlatformUnitConverter.FromPlatformWeight( apolloItem.Product.Weight.Unit), WeightUnitOfMeasure.Pounds, apolloItem.Product.Weight.Value);
            orderItem.Weight = normalizedWeight;

            SetImageUrls(apolloItem, orderItem);
            // Dimensions are optional; when they are absent, Length, Width and Height keep
            // whatever the new item already holds. Each value is converted using the source's own
            // unit and then cast to decimal.
            if(apolloItem.Product?.Dimensions != null)
            {
                var dimensions = apolloItem.Product.Dimensions;
                var dimensionUnit = dimensions.Unit;
                orderItem.Length = (decimal) PlatformUnitConverter.ConvertDimension(dimensions.Length,dimensionUnit);
                orderItem.Width = (decimal) PlatformUnitConverter.ConvertDimension(dimensions.Width, dimensionUnit);
                orderItem.Height = (decimal) PlatformUnitConverter.ConvertDimension(dimensions.Height, dimensionUnit);
            }
            // Only gift entries already filtered to this line reach here. A message attribute is
            // added when there is text or a positive fee, so a fee-only entry still records its
            // price. A zero-priced wrap attribute is added separately when a wrap level is
            // present, so one entry can yield zero, one or two attributes.
            foreach (var levelAndMessage in levelsAndMessages)
            {
                if (string.IsNullOrWhiteSpace(levelAndMessage.Message) == false || levelAndMessage.Fee > 0)
                {
                    OrderItemAttributeEntity giftMessage = CreateItemAttribute(orderItem);
                    giftMessage.Name = string.Format(EnumDescriptions.GetDescription(PlatformGiftOptionsAttribute.GiftMessage)!, complete);
                    giftMessage.Description = levelAndMessage.Message;
                    giftMessage.UnitPrice = levelAndMessage.Fee;
                    orderItem.OrderItemAttributes.Add(giftMessage);
                }

                if (string.IsNullOrWhiteSpace(levelAndMessage.GiftWrapLevel) == false)
                {
                    OrderItemAttributeEntity wrapAttribute = CreateItemAttribute(orderItem);
                    wrapAttribute.Name = string.Format(EnumDescriptions.GetDescription(PlatformGiftOptionsAttribute.GiftWrapLevel)!, complete);
                    wrapAttribute.Description = levelAndMessage.GiftWrapLevel;
                    wrapAttribute.UnitPrice = 0m;
                    orderItem.OrderItemAttributes.Add(wrapAttribute);
                }
            }

            // Each codes object may hold several codes, and every code becomes its own zero-priced
            // attribute; e.g. two objects with two codes each give four attributes.
            if (couponCodes != null)
            {
                foreach (AmazonOrderItemCodes charge in couponCodes)
                {
                    foreach (var code in charge.Codes)
                    {
                        OrderItemAttributeEntity codes = CreateItemAttribute(orderItem);
                        codes.Name = string.Format(EnumDescriptions.GetDescription(PlatformGiftOptionsAttribute.PromotionalCoupons)!, complete);
                        codes.Description = code;
                        codes.UnitPrice = 0m;
                        orderItem.OrderItemAttributes.Add(codes);
                    }
                }
            }

            // Product details are applied after the gift and coupon attributes, so they follow
            // them in the item's attribute list.
            ApplyProductDetails(apolloItem, orderItem);

            // The line's adjustments and shipping charges go into the order's charges, not the
            // item's, and merge with any charge of the same type already there.
            LoadCharges(apolloItem, apolloOrder);

            return orderItem;
        }

        /// <summary>
        /// Load attributes of the order item
        /// </summary>
        protected virtual void ApplyProductDetails(OrderSourceSalesOrderItem apolloItem, OrderItemEntity orderItem)
        {
            //Get atributes in the 'Details' tag, anything else that is not specifically handled for each store
            if (apolloItem.Product?.Details != null)
            {
                // Every detail becomes a zero-priced attribute with an HTML-decoded name and
                // value; a detail that decodes to blank still produces an attribute, with an empty
                // name or value.
                foreach (OrderSourceProductDetail detail in apolloItem.Product.Details)
                {
                    OrderItemAttributeEntity orderItemAttribute = CreateItemAttribute(orderItem);
                    orderItemAttribute.Name = DecodeText(detail.Name);
                    orderItemAttribute.Description = DecodeText(detail.Value);
                    orderItemAttribute.UnitPrice = 0m;
                    orderItem.OrderItemAttributes.Add(orderItemAttribute);
                }
            }
        }

        private static void SetImageUrls(OrderSourceSalesOrderItem apolloItem, OrderItemEntity orderItem)
        {
            // A missing product or URL set leaves empty strings, not null, in both fields.
            var productUrls = apolloItem.Product?.Urls;
             orderItem.Thumbnail = productUrls?.ThumbnailUrl ?? String.Empty;
             orderItem.Image = productUrls?.ImageUrl ?? String.Empty;
        }

        private void LoadCharges(OrderSourceSalesOrderItem source, OrderEntity order)
        {
            // Used only as the format argument for the shipping-charge title below.
            int othercharges = 16;

            // Adjustments use their own description as the charge type, so two adjustments whose
            // descriptions differ only in case end up in one charge.
            foreach (OrderSourceCharge adjustment in source.Adjustments)
            {
                AddOrderCharge(order, adjustment.Description, adjustment.Description, adjustment.Amount);
            }

            foreach (var charge in source.ShippingCharges)
            {
                // All shipping charges share one formatted type, so their amounts are summed into
                // a single charge. The formatted title is stripped from each description, but only
                // the first charge's description is kept, because later calls reuse the existing
                // charge.
                AddOrderCharge(order, string.Format(EnumDescriptions.GetDescription(OtherChargeTitle.OtherCharge)!, othercharges), charge.Description.Replace(string.Format(EnumDescriptions.GetDescription(OtherChargeTitle.OtherCharge)!, othercharges), string.Empty), charge.Amount);
            }
        }

        /// <summary>
        /// Add the amount to the order charge of the given type, creating the charge if needed
        /// </summary>
        protected void AddOrderCharge(OrderEntity order, string type, string description, decimal amount)
        {
            // A zero amount returns before any lookup, so no charge is created until some non-zero
            // amount arrives.
            if (amount == 0m)
            {
                return;
            }

            // Types are stored upper-cased and matched ignoring case; e.g. calls with "Discount"
            // -2.00 and then "discount" -3.00 give one charge "DISCOUNT" of -5.00, keeping the
            // first call's description.
            OrderChargeEntity charge = order.OrderCharges.FirstOrDefault(x => string.Compare(x.Type, type.ToUpper(), StringComparison.OrdinalIgnoreCase) == 0);
            if (charge == null)
            {
                charge = CreateCharge(order);
                charge.Type = type.ToUpper();
                charge.Description = description;
                // Starting from zero makes the addition below set the first amount exactly.
                charge.Amount = 0m;
            }

            charge.Amount += amount;
        }

        /// <summary>
        /// Load the address of the order
        /// </summary>
        protected static void ApplyOrderAddresses(OrderEntity order, OrderSourceApiSalesOrder apolloOrder)
        {
            // The first requested fulfillment with a ship to address is used for shipping
            OrderSourceAddress shippingAddress = apolloOrder.RequestedFulfillments.FirstOrDefault(x => x?.ShipTo != null)?.ShipTo;

            // Without any ship-to address the method returns before the billing block as well, so
            // billing fields are also left unchanged.
            if (shippingAddress == null)
            {
                return;
            }

            // A null name parses as empty; the parse status and the unparsed text are stored
            // alongside the split parts.
            PersonName2 nameParse = PersonName2.Parse(shippingAddress.Name ?? string.Empty);
            order.ShipFirstName = nameParse.First;
            order.ShipMiddleName = nameParse.Middle;
            order.ShipLastName = nameParse.Last;
            order.ShipNameParseStatus = (int) nameParse.ParseStatus;
            order.ShipUnparsedName = nameParse.UnparsedName;
            order.ShipCompany = shippingAddress.Company;

            int othercharges = 4;
            // The address wrapper is built from the order and a formatted prefix; the street lines
            // are written through this wrapper rather than to order fields directly.
            AddressEntity shippingPersonAddress = new AddressEntity(order, string.Format(EnumDescriptions.GetDescription(OtherChargeTitle.OtherCharge)!, othercharges));
            List<string> addressLines = new List<string>
            {
                shippingAddress.AddressLine1 ?? string.Empty,
                shippingAddress.AddressLine2 ?? string.Empty,
                shippingAddress.AddressLine3 ?? string.Empty
            };
            // Blank lines are dropped before assignment, so a missing second line leaves no gap
            // between streets.
            SetShipAddressLines(shippingPersonAddress, addressLines);

            order.ShipCity = shippingAddress.City ?? string.Empty;
            order.ShipPostalCode = shippingAddress.PostalCode ?? string.Empty;
            order.ShipCountryCode = CountryCatalog.FindCountryCode(shippingAddress.CountryCode ?? string.Empty);
            // The state is normalized within the country resolved on the line above, so the
            // country must be set first.
            order.ShipStateProvCode = GeographyLookup.NormalizeRegionWithin(shippingAddress.StateProvince ?? string.Empty, order.ShipCountryCode);
            order.ShipPhone = shippingAddress.Phone ?? string.Empty;
            order.ShipEmail = apolloOrder.Buyer.Email ?? string.Empty;
            // The billing email always copies the shipping email, which comes from the buyer.
            order.BillEmail = order.ShipEmail;

            // The bill-to name is used when it is non-blank; otherwise the buyer's name is used,
            // and otherwise an empty string.
            string nameToParse = string.IsNullOrWhiteSpace(apolloOrder.BillTo.Name) ? (apolloOrder.Buyer.Name ?? string.Empty) : apolloOrder.BillTo.Name;
            PersonName2 nameBillingParse = PersonName2.Parse(nameToParse);
            order.BillFirstName = nameBillingParse.First;
            order.BillMiddleName = nameBillingParse.Middle;
            order.BillLastName = nameBillingParse.Last;
            order.BillNameParseStatus = (int) nameBillingParse.ParseStatus;
            order.BillUnparsedName = nameBillingParse.UnparsedName;
            order.BillCompany = apolloOrder.BillTo.Company;

            int otherPersonAddressEntityFieldIndex = 4;
            AddressEntity billingPersonAddress = new AddressEntity(order, string.Format(EnumDescriptions.GetDescription(OtherChargeTitle.OtherCharge)!, otherPersonAddressEntityFieldIndex));
            List<string> billingAddressLines = new List<string> { apolloOrder.BillTo.AddressLine1 ?? string.Empty, apolloOrder.BillTo.AddressLine2 ?? string.Empty, apolloOrder.BillTo.AddressLine3 ?? string.Empty };
            SetShipAddressLines(billingPersonAddress, billingAddressLines);

            order.BillCity = apolloOrder.BillTo.City ?? string.Empty;
            order.BillPostalCode = apolloOrder.BillTo.PostalCode ?? string.Empty;
            order.BillCountryCode = CountryCatalog.FindCountryCode(apolloOrder.BillTo.CountryCode ?? string.Empty);
            order.BillStateProvCode = GeographyLookup.NormalizeRegionWithin(apolloOrder.BillTo.StateProvince ?? string.Empty, order.BillCountryCode);
            // The fallback chain skips only nulls, so an empty bill-to phone is kept and hides the
            // buyer's phone.
            order.BillPhone = apolloOrder.BillTo.Phone ?? apolloOrder.Buyer.Phone ?? string.Empty;
        }

        private static void SetShipAddressLines(AddressEntity addressWrapper, List<string> addressLines)
        {
            // Only zero-length entries are removed; a whitespace-only line survives and takes a
            // slot.
            addressLines.RemoveAll(s => s.Length == 0);

            int lineCount = 0;

            foreach (string addressLine in addressLines)
            {
                lineCount++;

                // After the removal, lines fill Street1 to Street3 in order; e.g. ["12 Main St",
                // "", "Unit 4"] gives Street1 "12 Main St" and Street2 "Unit 4". Street fields
                // left without a line are not cleared, and any line beyond the third is ignored.
                switch (lineCount)
                {
                    case 1:
                        addressWrapper.Street1 = addressLine;
                        break;
                    case 2:
                        addressWrapper.Street2 = addressLine;
                        break;
                    case 3:
                        addressWrapper.Street3 = addressLine;
                        break;
                }
            }
        }

        /// <summary>
        /// Load information about fulfillments of this order
        /// </summary>
        protected void ProcessFulfillmentItems(OrderSourceRequestedFulfillment orderSourceFulfillment, OrderEntity order, IEnumerable<AmazonNoteDetails> levelsAndMessages, IEnumerable<AmazonOrderItemCodes> couponCodes)
        {
            foreach (OrderSourceSalesOrderItem orderSourceSalesOrderItem in orderSourceFulfillment.Items)
            {
                // Gift entries and coupons are matched to this line by item id; an entry whose id
                // matches no line in any fulfillment is not attached to any item.
                IEnumerable<AmazonNoteDetails> giftOptions = levelsAndMessages.Where(x => x.OrderItemId == orderSourceSalesOrderItem.LineItemId);
                IEnumerable<AmazonOrderItemCodes> coupons = couponCodes.Where(x => x.OrderItemId == orderSourceSalesOrderItem.LineItemId);

                // Besides building the item, this call adds the line's charges to the order.
                CreateOrderItem(orderSourceSalesOrderItem, order, giftOptions, coupons);
            }
        }

        /// <summary>
        /// Gets the online status code of the order
        /// </summary>
        protected virtual object GetOnlineStatusCode(OrderSourceApiSalesOrder OrderSourceApiSalesOrder, string orderNumber)
        {
            // In the base class the code is the same string as the online status, returned as
            // object; overrides may return a different code.
            return GetOnlineStatus(OrderSourceApiSalesOrder, orderNumber);
        }

        /// <summary>
        /// Load the online status of the apollo order into the renvatia order entity
        /// </summary>
        protected virtual string GetOnlineStatus(OrderSourceApiSalesOrder OrderSourceApiSalesOrder, string orderNumber)
        {
            // Each mapped status description is formatted with this same argument.
            int awaitingpayment = 13;
            switch (OrderSourceApiSalesOrder.Status)
            {
                case OrderSourceSalesOrderStatus.AwaitingPayment:
                    return string.Format(EnumDescriptions.GetDescription(ApolloOrderSourceStatus.AwaitingPayment)!, awaitingpayment);

                case OrderSourceSalesOrderStatus.AwaitingShipment:
                    return string.Format(EnumDescriptions.GetDescription(ApolloOrderSourceStatus.AwaitingShipment)!, awaitingpayment);

                case OrderSourceSalesOrderStatus.PendingFulfillment:
                    return string.Format(EnumDescriptions.GetDescription(ApolloOrderSourceStatus.PendingFulfillment)!, awaitingpayment);

                case OrderSourceSalesOrderStatus.OnHold:
                    return string.Format(EnumDescriptions.GetDescription(ApolloOrderSourceStatus.OnHold)!, awaitingpayment);
            }

            // Any other status falls back to its enum name; e.g. Cancelled yields "Cancelled".
            return OrderSourceApiSalesOrder.Status.ToString();
        }

        /// <summary>
        /// Gets the requested shipping method for the order
        /// </summary>
        protected virtual string NormalizeShippingService(string requestedShipping)
        {
            // Null or whitespace becomes an empty string; anything else passes through unchanged,
            // including surrounding spaces.
            return string.IsNullOrWhiteSpace(requestedShipping) ? string.Empty : requestedShipping;
        }

        /// <summary>
        /// Downloads new orders
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics trackedDurationEvent)
        {
            try
            {
                GetProgress().SetStatusMessage(EnumDescriptions.GetDescription(ApolloDownloadStatus.Checking)!);
                // Progress is handed to the client before the first request, so the client can
                // report through it.
                apolloClient.SetDispatcher(GetProgress());

                GetProgress().SetStatusMessage(EnumDescriptions.GetDescription(ApolloDownloadStatus.Downloading)!);
                // The first page starts from the store's saved token. Because
                // CancellationToken.None is passed, a request in flight is not cancelled;
                // cancellation is checked only between pages.
                GetOrdersDTO fetchOrders = await apolloClient.GetOrdersAsync(GetStore().OrderSourceID, GetStore().ContinuationToken, CancellationToken.None).ConfigureAwait(false);

                // The loop ends when a page comes back with no orders; error lists are inspected
                // only on non-empty pages.
                while (fetchOrders.Orders.Data.Any())
                {
                    // A page with any errors logs each one and stops the whole download before its
                    // orders are loaded. The token is not advanced, so the same page is requested
                    // on the next run.
                    if (fetchOrders.Orders.Errors.Count > 0)
                    {
                        foreach (PlatformError error in fetchOrders.Orders.Errors)
                        {
                            Log.Error(error);
                        }

                        return;
                    }

                    // A cancel request ends the download quietly; pages already processed keep
                    // their saved token.
                    if (GetProgress().IsCancelRequested())
                    {
                        Log.Warn(EnumDescriptions.GetDescription(ApolloDownloadStatus.BafflingCancellation)!);
                        return;
                    }

                    // Percent complete is reset for each page; no progress between 0 and 100 is
                    // reported here.
                    GetProgress().SetPercentComplete(0);

                    foreach (OrderSourceApiSalesOrder apolloOrder in fetchOrders.Orders.Data)
                    {
                        await LoadOrderFromSource(apolloOrder).ConfigureAwait(false);
                    }

                    // The token is saved only after every order on the page has loaded, so a
                    // failure partway through makes the next run re-fetch that page from its
                    // start.
                    GetStore().ContinuationToken = fetchOrders.Orders.ContinuationToken;

                    await OrderRepository.SaveContinuationTokenAsync(GetStore()).ConfigureAwait(false);

                    fetchOrders = await apolloClient.GetOrdersAsync(GetStore().OrderSourceID, GetStore().ContinuationToken, CancellationToken.None).ConfigureAwait(false);
                }

                GetProgress().SetPercentComplete(100);
                GetProgress().SetStatusMessage(EnumDescriptions.GetDescription(DalvaVelDownloadStatus.Complete)!);

                // The error flag of the final, empty response is checked only after the loop ends,
                // when the status message already reads complete.
                if (fetchOrders.Error)
                {
                    throw new Exception($"{EnumDescriptions.GetDescription(DalvaVelDownloadStatus.DownloadError)}{GetStoreContext().StoreTypeName}{EnumDescriptions.GetDescription(DalvaVelDownloadStatus.DownloadErrorEnding)}");
                }

                fetchOrders = null;
            }
            catch (Exception ex)
            {
                // Every failure, including the one thrown just above, is rewrapped as a
                // DownloadException with the original kept as the inner exception.
                throw new DownloadException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Download order from Apollo OrderSource.
        /// </summary>
        private async Task LoadOrderFromSource(OrderSourceApiSalesOrder apolloOrder)
        {
            // Used only as the format argument for the retry handler's description.
            int msg = 16;
            //LoadOrder will fetch an existing Order from the database if one exists with the same number
            //IF this order has an unknown status and does not exist in the database, it will return null
            OrderEntity? order = await LoadOrderAsync(apolloOrder);

            // A null result means the subclass did not produce an order, and nothing is saved.
            if (order == null)
            {
                return;
            }

            // A cancelled order is skipped only when it is not already stored; existing orders
            // still get their cancelled status and are saved.
            if (apolloOrder.Status == OrderSourceSalesOrderStatus.Cancelled && order.IsNew)
            {
                Log.InfoFormat(EnumDescriptions.GetDescription(ApolloDownloadStatus.NotInterested)!, apolloOrder.OrderNumber);
                return;
            }

            ApplyChannelOrderId(apolloOrder, order);
            // Missing timestamps fall back to the current UTC time.
            DateTime createdOrder = apolloOrder.CreatedDateTime?.DateTime ?? DateTime.UtcNow;
            DateTime modifiedOrder = apolloOrder.ModifiedDateTime?.DateTime ?? DateTime.UtcNow;
            order.OrderDate = createdOrder;
            // The last-modified time is never earlier than the order date; e.g. created 10:00 and
            // modified 09:30 gives 10:00.
            order.OnlineLastModified = modifiedOrder >= createdOrder ? modifiedOrder : createdOrder;
            order.OnlineStatus = GetOnlineStatus(apolloOrder, order.OrderNumberComplete);
            order.OnlineStatusCode = GetOnlineStatusCode(apolloOrder, order.OrderNumberComplete);
            ClearOnlineCustomerId(order, apolloOrder);
            // The shipping service comes from the first fulfillment only; a missing fulfillment or
            // missing preferences give an empty string.
            order.RequestedShipping = NormalizeShippingService(apolloOrder.RequestedFulfillments.FirstOrDefault()?.ShippingPreferences?.ShippingService);
            ApplyOrderAddresses(order, apolloOrder);

            // If its new get all the additional information
            if (order.IsNew)
            {
                // Gift options and coupons are parsed once per order and shared by all
                // fulfillments, then filtered per line.
                List<AmazonNoteDetails> giftOptions = ExtractGiftMessages(apolloOrder);
                IEnumerable<AmazonOrderItemCodes> couponCodes = ParseCouponCodes(apolloOrder);

                foreach (OrderSourceRequestedFulfillment fulfillment in apolloOrder.RequestedFulfillments)
                {
                    ProcessFulfillmentItems(fulfillment, order, giftOptions, couponCodes);
                }

                // Order-level charges are added after the items, so they merge into any same-type
                // charges the items already created.
                ApplyPaymentCharges(apolloOrder, order);
                ApplyTaxCharges(apolloOrder, order);
                SaveOrderNotesAsync(apolloOrder, giftOptions, order);

                // Set the order total
                decimal itemtotal = OrderTotalCalculator.CalculateTotal(order);
                // The paid amount is used when present; the calculated total, taken after all
                // charges were added, is used only when it is null.
                order.OrderTotal = apolloOrder.Payment.AmountPaid ?? itemtotal;

                // This hook runs only for new orders, after the items, charges and total are set.
                OnOrderProcessed(apolloOrder, order);
            }

            // The retry handler covers SqlException during the commit; its numeric arguments are
            // passed as given.
            RetryHandler<SqlException> recovery = new RetryHandler<SqlException>(5, -5, string.Format(EnumDescriptions.GetDescription(PlatformDownloadAction.SaveDownloaded)!, msg));
            await recovery.ExecuteWithRetryAsync(() => CommitOrderAsync(order)).ConfigureAwait(false);
        }

        /// <summary>
        /// Determine and set the order channelform if applicable
        /// </summary>
        protected virtual void ApplyChannelOrderId(OrderSourceApiSalesOrder orderSourceResult, OrderEntity order)
        {
            // The base class uses the source's sales order GUID as the channel order id.
            order.ChannelOrderID = orderSourceResult.SalesOrderGuid;
        }

        /// <summary>
        /// Additional processing once a new order has been loaded
        /// </summary>
        protected virtual void OnOrderProcessed(OrderSourceApiSalesOrder orderSourceResult, OrderEntity order)
        {
            //No-op
        }

        /// <summary>
        /// Set the online customer id of the order
        /// </summary>
        protected virtual void ClearOnlineCustomerId(OrderEntity order, OrderSourceApiSalesOrder orderSourceResult)
        {
            // The base class always clears the customer id; overrides may set one instead.
            order.OnlineCustomerID = null;
        }

        /// <summary>
        /// Save the order notes and gift messages
        /// </summary>
        protected virtual async Task SaveOrderNotesAsync(OrderSourceApiSalesOrder apolloOrder, List<AmazonNoteDetails> giftmessages, OrderEntity order)
        {
            // Order-instruction notes are left out; internal notes stay internal and all other
            // types are public. A blank note reaches AddNoteAsync as empty text.
            foreach (OrderSourceNote note in apolloOrder.Notes.Where(x => x.Type != OrderSourceNoteType.OrderInstructions))
            {
                string text = BuildNoteText(note.Text, note.Type);
                NoteVisibility visibility = note.Type == OrderSourceNoteType.InternalNotes ? NoteVisibility.Internal : NoteVisibility.Public;

                await AddNoteAsync(order, text, order.OrderDate, visibility, false).ConfigureAwait(false);
            }

            // Gift messages without an item id are treated as order-level and saved as public
            // notes; item-level ones are stored as item attributes instead.
            foreach (var levelsAndMessage in giftmessages.Where(x => string.IsNullOrWhiteSpace(x.OrderItemId)))
            {
                string noteText = BuildNoteText(levelsAndMessage.Message, OrderSourceNoteType.GiftMessage);

                await AddNoteAsync(order, noteText, order.OrderDate, NoteVisibility.Public, false).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Build the text of a note, prefixed with the label of its type
        /// </summary>
        protected static string BuildNoteText(string text, OrderSourceNoteType noteType)
        {
            // Decoding happens before the blank check, so text that decodes to whitespace is
            // dropped too; a null text also returns empty.
            text = WebUtility.HtmlDecode(text);
            if (string.IsNullOrWhiteSpace(text))
            {
                return string.Empty;
            }

            // The label is prepended directly, with no separator added here.
            return OrderSourceNoteHelper.GetNoteTypeLabel(noteType) + text;
        }

        /// <summary>
        /// Html decode the text, returning an empty string when there is nothing left
        /// </summary>
        protected string DecodeText(string text)
        {
            // Follows the same decode-and-blank rule as BuildNoteText but adds no label; null
            // input returns empty.
            text = WebUtility.HtmlDecode(text);
            if (string.IsNullOrWhiteSpace(text))
            {
                return string.Empty;
            }

            return text;
        }

        /// <summary>
        /// Loads the payment charges
        /// </summary>
        protected virtual void ApplyPaymentCharges(OrderSourceApiSalesOrder orderSourceOrder, OrderEntity order)
        {
            // Used only as the format argument for the shipping-charge title.
            int othercharges = 4;
            // Adjustments are keyed by their description, so an order-level adjustment merges with
            // an item-level one that has the same description.
            foreach (OrderSourceCharge adjustment in orderSourceOrder.Payment.Adjustments)
            {
                AddOrderCharge(order, adjustment.Description, adjustment.Description, adjustment.Amount);
            }

            foreach (OrderSourceCharge charge in orderSourceOrder.Payment.ShippingCharges)
            {
                // Order-level shipping charges are merged under one formatted type, with that
                // title stripped from the description.
                AddOrderCharge(order, string.Format(EnumDescriptions.GetDescription(OtherChargeTitle.OtherCharge)!, othercharges), charge.Description.Replace(string.Format(EnumDescriptions.GetDescription(OtherChargeTitle.OtherCharge)!, othercharges), string.Empty), charge.Amount);
            }
        }

        /// <summary>
        /// Loads the payment taxes
        /// </summary>
        protected virtual void ApplyTaxCharges(OrderSourceApiSalesOrder orderSourceOrder, OrderEntity order)
        {
            int itemcharges = 7;
            // Taxes on every line of every fulfillment are summed with order-level taxes into one
            // charge; e.g. item taxes of 1.50 and 0.75 plus an order tax of 0.25 give 2.50. A zero
            // total adds no charge, and a null fulfillment list counts as zero item tax.
            decimal itemTaxes = orderSourceOrder.RequestedFulfillments?.SelectMany(x => x.Items)
                           .SelectMany(y => y.Taxes).Sum(x => x.Amount) ?? 0;
            decimal orderTaxes = orderSourceOrder.Payment.Taxes.Sum(x => x.Amount);
            AddOrderCharge(order, string.Format(EnumDescriptions.GetDescription(OtherChargeTitle.ItemTax)!, itemcharges), string.Format(EnumDescriptions.GetDescription(OtherChargeTitle.ItemTax)!, itemcharges), itemTaxes + orderTaxes);
        }
    }
}
