/*
 * Downloads orders from a 3dcart store through its REST client and turns each one into local order
 * entities. DownloadOrdersAsync works out the modified-since date from the last sync and the
 * days-back setting, then asks for a total count. DownloadModifiedOrders pages through the orders
 * with an offset and passes each page to ProcessOrders. ProcessOrders splits every order into one
 * local order per shipment and resolves its order number. MapOrder fills in addresses, notes,
 * items, charges and totals, and each result is committed under a retry runner for SqlException.
 * The counters totalCount and downloadModifiedCount are shared across these calls to drive the
 * progress percentage.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json;
using RenvaTia.Data;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Import;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.ThreeDCart.Enums;
using RenvaTia.Stores.Platforms.ThreeDCart.RestApi.DTO;

namespace RenvaTia.Stores.Platforms.ThreeDCart.RestApi
{
    /// <summary>
    /// Downloads orders from 3dcart
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Explicit)]
    public class ThreeDCartRestDownloader : CommunicationBase, IThreeDCartDownloader, IStoreDownloadWorker
    {
        // Orders with this status are not downloaded
        private const int IgnoredOrderStatusID = 7;

        /// <summary>
        /// Built from the store by the factory given to the constructor; supplies order totals,
        /// order pages and product lookups.
        /// </summary>
        private readonly IThreeDCartRestClient threeDCartWebClient;
        /// <summary>
        /// Wraps each order commit so that a SqlException is retried by the recovery runner.
        /// </summary>
        private readonly IRecoveryRunner sqlAdapterRetry;
        /// <summary>
        /// Its CalculateTotal result is compared with 3dcart's order amount in LoadOrderTotal.
        /// </summary>
        private readonly ContentLoader orderChargeCalculator;
        /// <summary>
        /// Created with this downloader as its ImportContext; it updates item tracking from the
        /// item description before the option-price check runs.
        /// </summary>
        private readonly IThreeDCartItemUpdater threeDCartOrderItemAttributeDownloader;
        private readonly ILog log;
        private readonly ThreeDCartStoreEntity threeDCartStore;
        /// <summary>
        /// Numbers the "Loading option order" progress messages; DownloadOrdersAsync does not reset
        /// it, unlike downloadModifiedCount.
        /// </summary>
        private int downloadedOptionOrderCount;
        /// <summary>
        /// The last-sync date before the days-back offset is subtracted; ProcessOrders compares
        /// order dates against it to pick a progress message.
        /// </summary>
        private DateTime downloadStartingDate;
        /// <summary>
        /// Total order count reported by 3dcart for the current download; it is the divisor for the
        /// progress percentage.
        /// </summary>
        private int totalCount;
        /// <summary>
        /// Orders finished in this download, counted once per 3dcart order and not once per
        /// shipment.
        /// </summary>
        private int downloadModifiedCount;

        /// <summary>
        /// Constructor
        /// </summary>
        [DependencyConstructor(Justification = "These parameters are dependencies the store downloader already had, they're just explicit now")]
        public ThreeDCartRestDownloader(ThreeDCartStoreEntity store,
            Func<ThreeDCartStoreEntity, IThreeDCartRestClient> createWebClient,
            IRecoveryRunnerFactory sqlAdapterRetryFactory,
            ContentLoader orderChargeCalculator,
            Func<StoreEntity, DownloadDayLimits> getStoreType,
            SettingsProvider configurationData,
            ConnectionManager2 sqlAdapterFactory,
            Func<Type, ILog> createLogger,
            Func<ImportContext, IThreeDCartItemUpdater> createItemUpdater)
            : base(store, (StoreRateResolver) getStoreType(store), configurationData, sqlAdapterFactory)
        {
            // The client is bound to this store, so every request made here goes to the store the
            // downloader was built for.
            threeDCartWebClient = createWebClient(store);
            sqlAdapterRetry = sqlAdapterRetryFactory.CreateRecoveryRunner<SqlException>(5, -5, "ThreeDCartRestDownloader");
            this.orderChargeCalculator = orderChargeCalculator;
            // Passing this lets the item updater work against the downloader's own import context.
            threeDCartOrderItemAttributeDownloader = createItemUpdater(this);
            log = createLogger(GetType());
            threeDCartStore = store;
        }

        /// <summary>
        /// Download orders from 3dcart
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics trackedDurationEvent)
        {
            // Every failure is logged, then rethrown as a DownloadException or as whatever the
            // network classifier produces.
            try
            {
                // The client reports into the same progress item that this class updates.
                threeDCartWebClient.SetProgressReporter(GetProgress());
                downloadModifiedCount = 0;

                // A zero or negative setting is treated as no days back.
                int daysBack = threeDCartStore.DownloadModifiedNumberOfDaysBack > 0 ? threeDCartStore.DownloadModifiedNumberOfDaysBack : 0;

                DateTime? lastOnlineModifiedDate = await GetLatestSyncAsync().ConfigureAwait(false);
                if (!lastOnlineModifiedDate.HasValue)
                {
                    // Nothing has been downloaded yet, so go back far enough to get the whole history
                    lastOnlineModifiedDate = DateTime.Today.AddYears(-20);
                    // A first download already reaches back twenty years, so the days-back offset
                    // is turned off.
                    daysBack = 0;
                }

                // Captured before the offset is applied, so it keeps the real last-sync point.
                downloadStartingDate = lastOnlineModifiedDate.Value;

                if (daysBack > 0)
                {
                    // The query starts earlier than the last sync so that recently changed orders
                    // are fetched again. For example, with a setting of 3, a last sync on day D
                    // gives a query from D minus 3 days.
                    lastOnlineModifiedDate = lastOnlineModifiedDate.Value.AddDays(-daysBack);
                    GetProgress().Detail = "Downloading modified orders starting with the days back setting...";
                }
                else
                {
                    GetProgress().Detail = $"Downloading modified orders...";
                }

                // The count is fetched first so the paging loop knows when to stop and the
                // progress percentage has a divisor.
                totalCount = threeDCartWebClient.GetOrderTotal(lastOnlineModifiedDate.Value, 0);

                // With no orders to fetch, progress is completed at once and the paging step is
                // never reached.
                if (totalCount == 0)
                {
                    GetProgress().Detail = $"Done";
                    GetProgress().PercentComplete = 100;
                    return;
                }

                await DownloadModifiedOrders(lastOnlineModifiedDate.Value, totalCount).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                log.Error(ex);

                // These exception types carry messages that can be shown as they are, so they are
                // wrapped directly. This includes the ThreeDCartException thrown for non-numeric
                // order numbers.
                if (ex is ThreeDCartException || ex is SqlForeignKeyException || ex is JsonReaderException || ex is ArgumentException)
                {
                    throw new DownloadException(ex.Message, ex);
                }

                // Every other exception goes through the network error classifier, and its result
                // is what gets thrown.
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(DownloadException));
            }
        }

        /// <summary>
        /// Download the modified orders page by page
        /// </summary>
        private async Task DownloadModifiedOrders(DateTime lastModifiedDate, int totalCount)
        {
            // A one-based offset into the modified orders, moved forward by the size of each page
            // received.
            int orderIndex = 1;
            int rawCount = 0;

            // The loop ends when the received count reaches the reported total or a page comes
            // back empty. For example, a total of 250 in pages of 100 requests offsets 1, 101 and
            // 201, and then stops at a count of 300.
            while (totalCount > rawCount)
            {
                var threeDCartOrders = threeDCartWebClient.GetOrders(lastModifiedDate, orderIndex).ToList();
                int realCount = threeDCartOrders.Count;

                // An empty page ends the loop even if fewer orders than the reported total
                // arrived, so a total that shrinks cannot cause an endless loop.
                if (realCount == 0)
                {
                    break;
                }

                // Each page is fully processed and committed before the next page is requested.
                await ProcessOrders(threeDCartOrders).ConfigureAwait(false);

                orderIndex += realCount;
                rawCount += realCount;
            }

            GetProgress().Detail = $"Done";
            GetProgress().PercentComplete = 100;
        }

        /// <summary>
        /// Load the given set of 3dcart orders
        /// </summary>
        public async Task ProcessOrders(IEnumerable<ThreeDCartOrder> threeDCartOrders)
        {
            foreach (ThreeDCartOrder onlineOrder in threeDCartOrders)
            {
                // Orders with the ignored status are left out entirely and do not advance the
                // progress counter.
                if (onlineOrder.OrderStatusID == IgnoredOrderStatusID)
                {
                    continue;
                }

                // IsSubOrder is reset for every order because the shipment loop below sets it to
                // true after the first shipment.
                onlineOrder.IsSubOrder = false;
                // An order with more than one shipment becomes one local order per shipment.
                onlineOrder.HasSubOrders = onlineOrder.ShipmentList.Count() > 1;

                int shipmentIndex = 1;
                foreach (var shipment in onlineOrder.ShipmentList)
                {
                    // Split orders get a numbered postfix per shipment, such as -1 and -2, and
                    // single-shipment orders get none.
                    string invoiceNumberPostFix = onlineOrder.HasSubOrders ? $"-{shipmentIndex}" : string.Empty;

                    OrderIdentifier orderNumber = await GetOrderNumberComplete(onlineOrder, invoiceNumberPostFix).ConfigureAwait(false);

                    // Orders dated before the last sync show their number, and newer ones show the
                    // running option-order counter.
                    GetProgress().Detail = onlineOrder.OrderDate < downloadStartingDate ? $"Loading order {orderNumber}" :
                        $"Loading option order {++downloadedOptionOrderCount}";

                    // This load finds the existing local order or prepares a new one, and MapOrder
                    // maps onto whichever comes back.
                    Result2<OrderEntity> existingOrderResult = await LoadOrderAsync(orderNumber).ConfigureAwait(false);

                    if (existingOrderResult.Failure)
                    {
                        log.InfoFormat("The order '{0}' has been downloaded already, skipping.", onlineOrder,
                            existingOrderResult.Message);

                        return;
                    }

                    // The shipment decides the shipping address, the items and the requested
                    // shipping for this local order.
                    OrderEntity order = await MapOrder(existingOrderResult.Value, onlineOrder, shipment).ConfigureAwait(false);
                    // The commit runs inside the retry runner, so a SqlException causes the commit
                    // to be retried there.
                    await sqlAdapterRetry.ExecuteWithRetryAsync(() => CommitOrderAsync(order))
                        .ConfigureAwait(false);

                    shipmentIndex++;
                    // Every shipment after the first is treated as a sub order, so MapOrder skips
                    // order-level charges and payment details for it.
                    onlineOrder.IsSubOrder = true;

                    // Cancellation is checked after each shipment is committed, so work already
                    // saved stays in place.
                    if (GetProgress().IsCancelRequested)
                    {
                        return;
                    }
                }

                downloadModifiedCount++;
                // Integer math, capped at 100. For example, 3 of 250 orders gives 300 / 250 = 1
                // percent. totalCount is set by DownloadOrdersAsync before this runs.
                GetProgress().PercentComplete = Math.Min(100 * downloadModifiedCount / totalCount, 100);
            }
        }

        /// <summary>
        /// Get the 3DCart order number such as 12345 or 12345-PREFIX based
        /// on the Store setting for the prefix and whether or not 3DCart includes it in the number
        /// </summary>
        private async Task<OrderIdentifier> GetOrderNumberComplete(ThreeDCartOrder order, string invoiceNumberPostFix)
        {
            // Starts from the invoice number. If that is blank, the 3dcart order ID is used in its
            // place.
            string orderNumberComplete = order.InvoiceNumber.ToString();
            string orderPrefix = order.InvoiceNumberPrefix;

            if (string.IsNullOrWhiteSpace(orderNumberComplete))
            {
                orderNumberComplete = order.OrderID.ToString();
            }
            else if (!string.IsNullOrWhiteSpace(orderPrefix) &&
                     threeDCartStore.OrderIDUpgradeFixDate.HasValue &&
                     threeDCartStore.OrderIDUpgradeFixDate.Value > order.OrderDate.ToDateTimeFromDateAndTime(threeDCartStore.StoreTimeZone))
            {
                // The first version of the plugin had an issue where it would include the InvoiceNumberPrefix in
                // the InvoiceNumber property rendering the 3DCartOrderID (and the invoice number)
                // as double what it should have been. We need to remove this so we can find the correct order
                // if the grid.
                orderNumberComplete = orderNumberComplete.Replace(orderPrefix, string.Empty);
            }

            // Local order numbers must be whole numbers, so a value left non-numeric after prefix
            // removal stops the download with a ThreeDCartException.
            if (!long.TryParse(orderNumberComplete, out long orderNumberValue))
            {
                log.ErrorFormat(
                    "ThreeDCart order with InvoiceNumber, '" + orderNumberComplete + "', is not valid. RenvaTia supports only integer order numbers.");

                throw new ThreeDCartException("RenvaTia cannot import orders with alphabetic order numbers.");
            }

            // The first lookup is done without the prefix, so existing orders saved without a
            // prefix still match.
            OrderIdentifier orderNumber = new OrderIdentifier(orderNumberValue, string.Empty, invoiceNumberPostFix);

            // check whether or not this order exists without the prefix
            OrderEntity existingOrder = await LoadOrderEntityAsync(orderNumber).ConfigureAwait(false);
            // If no prefix-less order exists, the store's prefix becomes part of the identifier.
            // For example, 1001 with prefix AB is looked up as plain 1001 first, then used as AB
            // with 1001.
            if (existingOrder == null)
            {
                orderNumber = new OrderIdentifier(orderNumberValue, orderPrefix, invoiceNumberPostFix);
            }

            return orderNumber;
        }

        /// <summary>
        /// Map the given downloaded order
        /// </summary>
        public async Task<OrderEntity> MapOrder(OrderEntity order, ThreeDCartOrder onlineOrder, ThreeDCartShipment shipment)
        {
            // Make sure we've got the order from the online store's point of view
            Selteza.Shared.ArgumentChecker.EnsureNotNull(onlineOrder, "InvoiceNumber");

            // Only new single-shipment orders take 3dcart's amount directly. Split orders get
            // their own computed total in LoadOrderTotal, because the amount covers every
            // shipment.
            if (order.IsNew && !onlineOrder.HasSubOrders)
            {
                order.OrderTotal = onlineOrder.OrderAmount;
            }

            // The modified time, status and status text are refreshed even on orders that already
            // exist.
            order.OnlineLastModified = onlineOrder.LastUpdate.ToDateTimeFromDateAndTime(threeDCartStore.StoreTimeZone);
            order.OnlineStatusCode = onlineOrder.OrderStatusID;
            // The numeric status is cast to ThreeDCartOrderStatus and its enum description becomes
            // the display text.
            order.OnlineStatus = EnumDescriptions.GetDescription((ThreeDCartOrderStatus) onlineOrder.OrderStatusID);

            // Addresses and notes are loaded on every download. Everything inside the IsNew block
            // below is set only once.
            LoadAddresses(order, onlineOrder, shipment);

            await LoadOnlineOrderNotes(order, onlineOrder).ConfigureAwait(false);

            if (order.IsNew)
            {
                // A customer ID of zero or less is stored as no customer.
                if (onlineOrder.CustomerID <= 0)
                {
                    order.OnlineCustomerID = null;
                }
                else
                {
                    order.OnlineCustomerID = onlineOrder.CustomerID;
                }


                // The 3dcart order ID is stored only when the entity is the 3dcart-specific order
                // type.
                ThreeDCartOrderEntity threeDCartOrder = order as ThreeDCartOrderEntity;
                if (threeDCartOrder != null)
                {
                    threeDCartOrder.ThreeDCartOrderID = onlineOrder.OrderID;
                }

                order.RequestedShipping = shipment.ShipmentMethodName;
                order.OrderDate = onlineOrder.OrderDate.ToDateTimeFromDateAndTime(threeDCartStore.StoreTimeZone);

                // Items are loaded before the charges and LoadOrderTotal, because the total
                // calculation reads the items.
                LoadOnlineOrderItems(order, onlineOrder, shipment);

                // Order-level charges such as discount, tax and shipping go only on the first
                // shipment's order, so they are not repeated on every split order.
                if (!onlineOrder.IsSubOrder)
                {
                    LoadOrderPaymentDetailsAndCharges(order, onlineOrder);
                    LoadOrderPaymentDetails(order, onlineOrder);
                }

                // Runs last so that the local total includes every item and charge added above.
                LoadOrderTotal(order, onlineOrder);
            }

            return order;
        }

        /// <summary>
        /// Load the online order notes
        /// </summary>
        private async Task LoadOnlineOrderNotes(OrderEntity order, ThreeDCartOrder onlineOrder)
        {
            // Customer comments are public notes. Internal and external comments both become
            // internal notes.
            await AddNoteAsync(order, onlineOrder.CustomerComments, DateTime.Now, NoteVisibility.Public, true).ConfigureAwait(false);
            await AddNoteAsync(order, onlineOrder.InternalComments, DateTime.Now, NoteVisibility.Internal, true).ConfigureAwait(false);
            await AddNoteAsync(order, onlineOrder.ExternalComments, DateTime.Now, NoteVisibility.Internal, true).ConfigureAwait(false);

            foreach (ThreeDCartQuestion question in onlineOrder.QuestionList)
            {
                // get the question
                string combinedQuestionAnswer = question.QuestionTitle;
                // A question with no answer becomes a note made of its title alone. Otherwise the
                // note reads "title: answer", for example "Gift wrap: Yes".
                if (!string.IsNullOrWhiteSpace(question.QuestionAnswer))
                {
                    combinedQuestionAnswer += ": " + question.QuestionAnswer;
                }

                // save it
                await AddNoteAsync(order, combinedQuestionAnswer, DateTime.Now, NoteVisibility.Internal, true).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Load online order items and their attributes and options
        /// </summary>
        private void LoadOnlineOrderItems(OrderEntity order, ThreeDCartOrder onlineOrder, ThreeDCartShipment shipment)
        {
            // Only items tied to this shipment's ID are loaded, which splits the items across the
            // split orders.
            foreach (ThreeDCartOrderItem onlineItem in onlineOrder.OrderItemList.Where(x => x.ItemShipmentID == shipment.ShipmentID))
            {
                LoadOnlineOrderItem(order, onlineItem);
            }
        }

        /// <summary>
        /// Load an online order item
        /// </summary>
        private void LoadOnlineOrderItem(OrderEntity order, ThreeDCartOrderItem onlineItem)
        {
            // The cast requires CreateOrderItem to return a 3dcart order item entity; any other
            // type throws InvalidCastException here.
            ThreeDCartOrderItemEntity item = (ThreeDCartOrderItemEntity) CreateOrderItem(order);
            item.Code = onlineItem.ItemID;
            item.Quantity = onlineItem.ItemQuantity;
            item.UnitCost = onlineItem.ItemUnitCost;
            item.UnitPrice = onlineItem.ItemUnitPrice;
            item.Weight = onlineItem.ItemWeight;
            item.ThreeDCartShipmentID = onlineItem.ItemShipmentID;

            // Makes one product request per item to fill the image, location and SKU fields.
            LoadCatalogFields(item, onlineItem.CatalogID);

            threeDCartOrderItemAttributeDownloader.UpdateOrderItemTracking(item, onlineItem.ItemDescription);

            // This applies only when the tracking update added no attributes and the description
            // carries an "OPTION: " marker.
            if (onlineItem.ItemUnitPrice == 0 && onlineItem.ItemOptionPrice != 0 && !item.OrderItemAttributes.Any() &&
                onlineItem.ItemDescription.Contains("OPTION: "))
            {
                // 3dcart doesn't give the Option Price so we need to take
                // it from the Item Option Price (mult. opt. + opt. price)
                item.UnitPrice = Math.Round(onlineItem.ItemOptionPrice, 2);
            }
        }

        /// <summary>
        /// Load online catalog fields
        /// </summary>
        private void LoadCatalogFields(ThreeDCartOrderItemEntity item, int catalogID)
        {
            // A null product means the catalog entry was not found, and the SKU then falls back to
            // the item code.
            ThreeDCartProduct product = threeDCartWebClient.GetProduct(catalogID);

            if (product != null)
            {
                if (!string.IsNullOrEmpty(product.ThumbnailFile))
                {
                    // Image file names are joined to the store URL with a slash, giving a full URL
                    // such as StoreUrl/file.
                    item.Thumbnail = threeDCartStore.StoreUrl + @"/" + product.ThumbnailFile;
                }

                if (!string.IsNullOrEmpty(product.MainImageFile))
                {
                    item.Image = threeDCartStore.StoreUrl + @"/" + product.MainImageFile;
                }

                item.Location = product.WarehouseBin;
                item.SKU = product.SkuInfo.Sku;

            }
            else
            {
                item.SKU = item.Code;
            }
        }

        /// <summary>
        /// Load Addresses
        /// </summary>
        private void LoadAddresses(OrderEntity order, ThreeDCartOrder onlineOrder, ThreeDCartShipment shipment)
        {
            // Billing always comes from the order itself, while shipping below comes from the
            // shipment, so split orders share one billing address but each has its own shipping
            // address.
            AddressEntity personBill = new AddressEntity(order, "Bill");

            personBill.FirstName = onlineOrder.BillingFirstName;
            personBill.LastName = onlineOrder.BillingLastName;
            personBill.Company = onlineOrder.BillingCompany;
            personBill.Phone = onlineOrder.BillingPhoneNumber;
            personBill.Email = onlineOrder.BillingEmail;
            personBill.Street1 = onlineOrder.BillingAddress;
            personBill.Street2 = onlineOrder.BillingAddress2;
            personBill.City = onlineOrder.BillingCity;
            // Region names go through NormalizeRegion, and country names are turned into codes
            // with CountryCatalog.
            personBill.StateProvCode = GeographyLookup.NormalizeRegion(onlineOrder.BillingState);
            personBill.PostalCode = onlineOrder.BillingZipCode;
            personBill.CountryCode = CountryCatalog.FindCountryCode(onlineOrder.BillingCountry);

            AddressEntity personShip = new AddressEntity(order, "Ship");

            personShip.FirstName = shipment.ShipmentFirstName;
            personShip.LastName = shipment.ShipmentLastName;
            personShip.Company = shipment.ShipmentCompany;
            personShip.Phone = shipment.ShipmentPhone;
            personShip.Email = shipment.ShipmentEmail;
            personShip.Street1 = shipment.ShipmentAddress;
            personShip.Street2 = shipment.ShipmentAddress2;
            personShip.City = shipment.ShipmentCity;
            personShip.StateProvCode = GeographyLookup.NormalizeRegion(shipment.ShipmentState);
            personShip.PostalCode = shipment.ShipmentZipCode;
            personShip.CountryCode = CountryCatalog.FindCountryCode(shipment.ShipmentCountry);
        }

        /// <summary>
        /// Loads the order total if the current order total does not match the order amount in 3DCart
        /// </summary>
        private void LoadOrderTotal(OrderEntity order, ThreeDCartOrder onlineOrder)
        {
            // The local total is worked out from the items and charges already on the order.
            decimal localOrderTotal = orderChargeCalculator.CalculateTotal(order);

            // Compare the order totals and check to see if we need to add an adjustment charge to make
            // the order charges line up with 3dcart's order total
            bool hasOptionItems = order.OrderItems.Any(x => x.Name.StartsWith("OPTION", StringComparison.OrdinalIgnoreCase));

            if (hasOptionItems)
            {
                if (onlineOrder.OrderAmount != localOrderTotal)
                {
                    // Only a positive difference adds an adjustment, since AddOrderCharge drops
                    // amounts of zero or less. For example, an online amount of 50 against a local
                    // 45 adds 5, while 45 against 50 adds nothing.
                    AddOrderCharge(order, onlineOrder.OrderAmount - localOrderTotal);
                }
            }

            // Split orders take the computed total, because 3dcart's amount covers the whole
            // order.
            if (onlineOrder.IsSubOrder || onlineOrder.HasSubOrders)
            {
                order.OrderTotal = localOrderTotal;
            }
        }

        /// <summary>
        /// Loads order charges.  Any order totals that need to match up with 3DCart's should occur prior to calling this method
        /// </summary>
        private void LoadOrderPaymentDetailsAndCharges(OrderEntity order, ThreeDCartOrder onlineOrder)
        {
            if (onlineOrder.OrderDiscount > 0)
            {
                // A discount is stored as a negative charge, so it lowers the calculated total.
                UpdateOrderCharge(order, "DISCOUNT", "DISCOUNT", -onlineOrder.OrderDiscount);
            }

            // The first tax is always added, even when it is zero. The second and third taxes are
            // added only when positive, each as its own TAX charge.
            UpdateOrderCharge(order, "TAX", "TAX", onlineOrder.SalesTax);

            if (onlineOrder.SalesTax2 > 0)
            {
                UpdateOrderCharge(order, "TAX", "TAX", onlineOrder.SalesTax2);
            }

            if (onlineOrder.SalesTax3 > 0)
            {
                UpdateOrderCharge(order, "TAX", "TAX", onlineOrder.SalesTax3);
            }

            // Shipping costs from every shipment are put on the order being mapped. MapOrder calls
            // this only for the first shipment's order.
            foreach (var shipment in onlineOrder.ShipmentList)
            {
                if (shipment.ShipmentCost > 0)
                {
                    UpdateOrderCharge(order, "SHIPPING", shipment.ShipmentMethodName, shipment.ShipmentCost);
                }
            }
        }

        /// <summary>
        /// Loads billing payment details
        /// </summary>
        private void LoadOrderPaymentDetails(OrderEntity order, ThreeDCartOrder onlineOrder)
        {
            // Both values use the same label, so an order with both a method and a card type gets
            // two payment details.
            if (!string.IsNullOrWhiteSpace(onlineOrder.BillingPaymentMethod))
            {
                AddOrderPaymentDetail(order, "Payment Method", onlineOrder.BillingPaymentMethod);
            }

            if (!string.IsNullOrWhiteSpace(onlineOrder.CardType))
            {
                AddOrderPaymentDetail(order, "Payment Method", onlineOrder.CardType);
            }
        }

        /// <summary>
        /// Add an order charge to the given order
        /// </summary>
        private void AddOrderCharge(OrderEntity order, decimal chargeAmount)
        {
            // Amounts of zero or below are ignored, so negative differences never become
            // adjustment charges.
            if (chargeAmount > (decimal) 0.0)
            {
                UpdateOrderCharge(order, "ADJUSTMENT", "ADJUSTMENT", chargeAmount);
            }
        }

        /// <summary>
        /// Assigns the order charge
        /// </summary>
        private void UpdateOrderCharge(OrderEntity order, string type, string description, decimal amount)
        {
            OrderChargeEntity orderCharge = CreateCharge(order);

            // A blank description falls back to the type. For example, a shipment with no method
            // name gives the description SHIPPING.
            if (string.IsNullOrWhiteSpace(description))
            {
                description = type;
            }

            // Types are stored in upper case, whatever case the caller passes.
            orderCharge.Type = type.ToUpperInvariant();
            orderCharge.Description = description;
            orderCharge.Amount = amount;
        }

        /// <summary>
        /// Assigns the order billing payment detail
        /// </summary>
        private void AddOrderPaymentDetail(OrderEntity order, string label, string value)
        {
            // The payment detail is created on the order by CreatePaymentDetail, and only its
            // label and value are filled in here.
            OrderPaymentDetailEntity orderPaymentDetail = CreatePaymentDetail(order);
            orderPaymentDetail.Label = label;
            orderPaymentDetail.Value = value;
        }
    }
}
