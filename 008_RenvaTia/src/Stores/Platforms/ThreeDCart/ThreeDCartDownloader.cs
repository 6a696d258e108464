/*
 * Downloads orders from a 3dcart store in two passes, first orders by creation date and then, when
 * the store is set to look back for modified orders, orders by modification date, and saves each
 * one through the base communication class. Each pass asks the client for a count, then pulls
 * pages of order XML in a loop, rebuilding the date window before each page from finalOrderDate,
 * which LoadOrder advances to the last saved order's modified time. UpdateStatusCodes must run
 * first because LoadOrderStatus reads the status provider it creates. Each order is turned into an
 * order entity with items, attributes, charges, payment details, notes and addresses, then
 * committed with retries on SQL errors.
 */
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.XPath;
using Selteza.Shared.Metrics;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.ThreeDCart.Enums;

namespace RenvaTia.Stores.Platforms.ThreeDCart
{
    /// <summary>
    /// Downloader for 3dcart
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class ThreeDCartDownloader : CommunicationBase, IThreeDCartDownloader, IStoreDownloadWorker
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ThreeDCartDownloader));
        /// <summary>
        /// Expected number of orders, used as the denominator for percent complete; the modified
        /// pass adds to it and every extra split piece adds one.
        /// </summary>
        private int totalCount;
        private ThreeDCartClient webClient;
        /// <summary>
        /// Kept from the constructor and read for time zone conversion and the modified-orders
        /// setting, while the client and status provider are built from GetStore().
        /// </summary>
        private readonly ThreeDCartStoreEntity store;
        private const int OrderDateSecondsMod = 0;
        /// <summary>
        /// DateTime.MinValue means no order has been saved yet, so GenerateOrderDateRanges falls
        /// back to the stored last-modified date instead.
        /// </summary>
        private DateTime finalOrderDate = DateTime.MinValue;
        /// <summary>
        /// Null until UpdateStatusCodes runs; LoadOrderStatus dereferences it.
        /// </summary>
        private ThreeDCartStatusCodeProvider statusProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreeDCartDownloader(ThreeDCartStoreEntity store, ShipmentLoaderService storeTypeManager)
            : base(store, storeTypeManager.GetStoreType(store))
        {
            this.store = store;
            totalCount = 0;
        }

        /// <summary>
        /// Web client used for communication
        /// </summary>
        private ThreeDCartClient WebClient => webClient ?? (webClient = new ThreeDCartClient((ThreeDCartStoreEntity) GetStore(), GetProgress()));

        /// <summary>
        /// Start the download process for 3dcart
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics trackedDurationEvent)
        {
            try
            {
                // Must come before any order is loaded, since it creates the status provider that
                // LoadOrderStatus uses.
                UpdateStatusCodes();

                GetProgress().Detail = "Checking for completed orders...";
                DownloadWindow downloadParameters = await GenerateOrderDateRanges(LineType.CreatedDate);
                // A zero count skips the created-date pass entirely; the modified pass can still
                // run.
                totalCount = WebClient.GetOrderCount(downloadParameters);
                if (totalCount != 0)
                {
                    await DownloadOrderPhase(downloadParameters).ConfigureAwait(false);
                }

                // Only the sign of this setting is checked here; the window start for modified
                // orders is fixed at seven days back by the next lines.
                if (store.DownloadModifiedNumberOfDaysBack > 0)
                {
                    GetProgress().Detail = "Checking for modified orders...";
                    // Setting finalOrderDate makes GenerateOrderDateRanges use this time instead
                    // of the stored last-modified date, so the modified pass starts seven days
                    // back plus one second.
                    finalOrderDate = DateTime.UtcNow.AddDays(-7);
                    downloadParameters = await GenerateOrderDateRanges(LineType.ModifiedDate);

                    // Update the count with the result of this request so we can have the correct percentages during download phase updates
                    int modifiedDownloadCount = WebClient.GetOrderCount(downloadParameters);
                    // With no modified orders the download finishes here, marking progress as
                    // done.
                    if (modifiedDownloadCount == 0)
                    {
                        GetProgress().Detail = "Done";
                        GetProgress().PercentComplete = 100;
                        return;
                    }

                    totalCount += modifiedDownloadCount;
                    // Recomputes percent against the enlarged total with integer division; for
                    // example 25 new orders out of a total of 80 gives 31.
                    GetProgress().PercentComplete = (100 * GetNewOrderCount()) / totalCount;
                    await DownloadOrderPhase(downloadParameters).ConfigureAwait(false);
                }
            }
            catch (ThreeDCartException ex)
            {
                log.Error(ex);
                // 3dcart and foreign key errors keep their message and are rethrown as
                // DownloadException with the original as inner exception.
                throw new DownloadException(ex.Message, ex);
            }
            catch (SqlForeignKeyException ex)
            {
                log.Error(ex);
                throw new DownloadException(ex.Message, ex);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Every other exception is handed to NetworkErrorClassifier to be turned into a
                // DownloadException.
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(DownloadException));
            }
        }

        /// <summary>
        /// Refresh the online status codes of the store
        /// </summary>
        private void UpdateStatusCodes()
        {
            GetProgress().Detail = "Updating status codes...";
            // A fresh provider is created on each download, replacing any from a previous call.
            statusProvider = new ThreeDCartStatusCodeProvider((ThreeDCartStoreEntity) GetStore());
            statusProvider.UpdateFromOnlineStore();
        }

        /// <summary>
        /// Get all orders by given phase
        /// </summary>
        private async Task DownloadOrderPhase(DownloadWindow downloadParameters)
        {
            // The loop stops when a page reports nothing left to do or cancel is requested. Each
            // new window is built after LoadOrder has moved finalOrderDate forward, so the next
            // page starts one second after the last saved order.
            while (await DownloadOrderPage(downloadParameters).ConfigureAwait(false) && !GetProgress().IsCancelRequested)
            {
                downloadParameters = await GenerateOrderDateRanges(downloadParameters.Phase);
            }
        }

        /// <summary>
        /// Download and load one page of orders. Returns false when there is nothing more to download.
        /// </summary>
        private Task<bool> DownloadOrderPage(DownloadWindow downloadParameters)
        {
            // Cancellation returns false without calling the client, which ends the phase loop.
            if (GetProgress().IsCancelRequested)
            {
                return Task.FromResult(false);
            }

            GetProgress().Detail = string.Format("Downloading {0} orders...", downloadParameters.Phase == LineType.CreatedDate ? "new" : "modified");
            List<XmlNode> orders = WebClient.GetOrderXml(downloadParameters);
            // An empty page ends the phase and reports 100 percent.
            if (orders.Count == 0)
            {
                GetProgress().Detail = "Done";
                GetProgress().PercentComplete = 100;
                return Task.FromResult(false);
            }

            return TryLoadOrderIntoDatabase(orders);
        }

        /// <summary>
        /// Method to generate the download window for ThreeDCart to determine what orders
        /// we should request next
        /// </summary>
        private async Task<DownloadWindow> GenerateOrderDateRanges(LineType lineType)
        {
            // finalOrderDate wins when set; otherwise the base class's last-modified date is used,
            // or seven days before now when that is null.
            DateTime startDate = finalOrderDate == DateTime.MinValue ? (await GetLastModifiedAsync() ?? DateTime.UtcNow.AddDays(-7)) : finalOrderDate;

            // Adding one second here so that it doesn't keep redownloading the last order downloaded
            startDate = startDate.AddSeconds(1);

            // The window always ends at the current UTC time.
            DateTime orderDateEnd = DateTime.UtcNow;

            DateTime? storeLastModifiedDate = await GetLatestSyncAsync();
            // One second is added so the last synced order is not fetched again; with no sync date
            // the window reaches back ten years.
            storeLastModifiedDate = storeLastModifiedDate.HasValue ? storeLastModifiedDate.Value.AddSeconds(1) : DateTime.UtcNow.AddYears(-10);

            return new DownloadWindow(lineType, startDate, orderDateEnd, storeLastModifiedDate.Value, DateTime.UtcNow, store, 10, 1);
        }

        /// <summary>
        /// Load each order of the page into the database
        /// </summary>
        private async Task<bool> TryLoadOrderIntoDatabase(List<XmlNode> orderNodes)
        {
            // Collects the result of every piece of every order on the page so the final check can
            // see whether all of them were cancelled.
            List<StoreUpdateTask> orderLoad = new List<StoreUpdateTask>();
            foreach (XmlNode order in orderNodes)
            {
                // Cancel is checked between orders, so pieces already loaded for earlier orders
                // stay saved.
                if (GetProgress().IsCancelRequested)
                {
                    return false;
                }

                GetProgress().Detail = $"Processing order {GetNewOrderCount() + 1}...";

                // Create the XPath navigator
                XPathNavigator xpath = order.CreateNavigator();
                int counter = 1;

                // Create the XPath expression with sorting based on the node position
                XPathExpression expr = xpath.Compile("//child::*");
                // Sorting by position() keeps the selected elements in document order, so piece
                // numbers follow the XML order.
                expr.AddSort("position()", XmlSortOrder.Ascending, XmlCaseOrder.None, string.Empty, XmlDataType.Number);

                // Get the iterator which will grab the nodes in sorted order
                XPathNodeIterator orderIterator = xpath.Select(expr);
                bool isSplit = false;
                // The expression selects every element reached by "//child::*", so any match count
                // above one turns on numbered suffixes and split handling for this order.
                bool usesCounter = orderIterator.Count > 1;
                foreach (XPathNavigator parentNode in orderIterator)
                {
                    // Clone the parent node, so it will have its own iterator to use for child elements
                    XPathNavigator orderNode = parentNode.Clone();

                    // Pieces are numbered from 1, giving suffixes such as "_1", "_2"; a single
                    // piece gets no suffix.
                    string counterSuffix = usesCounter ? $"_{counter}" : string.Empty;

                    // xpath, the navigator over the whole order, supplies shared fields, while
                    // orderNode is the cloned navigator for this piece.
                    StoreUpdateTask result = await LoadOrder(xpath, orderNode, counterSuffix, isSplit, usesCounter).ConfigureAwait(false);

                    orderLoad.Add(result);
                    counter++;
                    // Every piece after the first is treated as split, so charges and payment are
                    // added only once per order.
                    isSplit = true;
                }

                // Integer percent; totalCount is never zero here because loading only starts after
                // a non-zero count.
                GetProgress().PercentComplete = 100 * GetNewOrderCount() / totalCount;

                orderIterator = null;
                xpath = null;
            }

            // Returns false only when every collected result failed with the message "Cancel",
            // which stops the phase loop; any other mix, including skipped orders, lets paging
            // continue.
            return !orderLoad.All(o => o.Failure && o.Message == "Cancel");
        }

        /// <summary>
        /// Load the order and its details, then save it
        /// </summary>
        [ActionTiming]
        private async Task<StoreUpdateTask> LoadOrder(XPathNavigator orders, XPathNavigator orderNode, string number, bool isSplit, bool usesCounter)
        {
            // The identifier carries the piece suffix, so each piece of a split order is looked up
            // and saved as its own order.
            OrderIdentifier orderIdentifier = await CreateOrderIdentifier(orders, number).ConfigureAwait(false);

            Result2<OrderEntity> result = await LoadOrderAsync(orderIdentifier).ConfigureAwait(false);
            // A failed load means the order is skipped; its result is returned unchanged and
            // nothing is committed.
            if (result.Failure)
            {
                log.InfoFormat("Skipping order {0} because its status is {1}.", orderIdentifier.OrderNumber, result.Message);
                return result;
            }

            OrderEntity order = result.Value;

            if (order is ThreeDCartOrderEntity threeDCartOrder)
            {
                // The 3dcart order ID is reset to -1 on every load, new or existing.
                threeDCartOrder.ThreeDCartOrderID = -1;
            }

            // The grand total is read from the whole order, not the piece; it is stored directly
            // only for a new order that is not split.
            decimal totalOrderAmount = orders.GetValueAsDecimal("CartOrderID/GrandTotal", decimal.Zero, true);

            if (order.IsNew && !usesCounter)
            {
                order.OrderTotal = totalOrderAmount;
            }

            // ThreeDCart will not specify an amount if the customer ID is blank for a guest checkout
            int customerId = orders.GetValueAsInt("CustomerID/CustomerId", 0, false);
            order.OnlineCustomerID = customerId <= 0 ? null : (object) customerId;

            // Shipping method comes from the piece navigator, so each split piece can carry its
            // own method.
            order.RequestedShipping = orderNode.GetValue("ShippingDetail/ShippingMethod", string.Empty);

            // DateTime.Parse throws a FormatException on an empty or unreadable OrderDate, which
            // reaches the general catch in DownloadOrdersAsync.
            DateTime orderDate = DateTime.Parse(orders.GetValue("OrderDate", string.Empty));
            string orderTime = orders.GetValue("OrderTime", string.Empty);
            // When OrderTime is blank or unparsable, the time part of OrderDate itself is used.
            if (string.IsNullOrWhiteSpace(orderTime) || !DateTime.TryParse(orderTime, out DateTime orderTimestamp))
            {
                orderTimestamp = orderDate;
            }

            // Only hours, minutes and seconds are kept; for an OrderTime of 14:05:30 the span is
            // 14h 5m 30s, added to the parsed OrderDate.
            TimeSpan time = new TimeSpan(orderTimestamp.Hour, orderTimestamp.Minute, orderTimestamp.Second);

            orderDate = orderDate.Add(time);

            // The combined date is converted using the store's time zone setting.
            order.OrderDate = DateTimeUtility.ConvertTimeBetweenTimeZones(orderDate, store.StoreTimeZone);

            // Update the last modified
            orderDate = DateTime.Parse(orders.GetValue("LastModified", string.Empty));
            // LastModified is parsed the same way and throws on empty input; this value later
            // becomes finalOrderDate.
            order.OnlineLastModified = DateTimeUtility.ConvertTimeBetweenTimeZones(orderDate, store.StoreTimeZone);

            LoadOrderStatus(order, orders);

            // Update the customer and addresses
            ObtainCustomerAndAddress(order, orders, orderNode);

            // Notes are added for new and existing orders alike.
            await LoadNotes(order, orders).ConfigureAwait(false);

            // Only update the items and fees if it is a new item
            if (order.IsNew)
            {
                // The piece's own ID selects which line items belong to it.
                int orderId = orderNode.GetValueAsInt("ID", 0, false);

                // Items are read from the whole order's item list and kept only where OrderID
                // matches the piece ID, so each piece gets just its own items.
                List<XPathNavigator> items = orders.Select("CartOrderItemsList/CartOrderItem").Cast<XPathNavigator>().Where(x => x.GetValueAsInt("OrderID", 0, false) == orderId).ToList();

                foreach (XPathNavigator item in items)
                {
                    // Items and their attributes are only created for new orders, so
                    // re-downloading an existing order does not duplicate them.
                    LoadItem(order, item);
                }

                if (!isSplit)
                {
                    // Charges and payment go on the first piece only, so a split order does not
                    // repeat shipping, tax or discounts.
                    LoadCharges(order, orders);
                    LoadPayment(order, orders);
                }

                // 3d cart does not track order level discounts. So lets make up a charge for the difference.
                decimal productsTotal = OrderTotalCalculator.CalculateTotal(order);

                // Only orders with a DISCOUNT line item get an adjustment. For example, a grand
                // total of 50 against a calculated 45 adds a charge of 5; a calculated 55 gives
                // -5, which AddAdjustmentCharge ignores.
                if (items.Any(IsDiscountItem) && productsTotal != totalOrderAmount)
                {
                    AddAdjustmentCharge(order, totalOrderAmount - productsTotal);
                }

                // Numbered or split pieces take the calculated total rather than the grand total,
                // which covers the whole order.
                if (isSplit || usesCounter)
                {
                    order.OrderTotal = productsTotal;
                }
            }

            if (isSplit)
            {
                // Each extra piece counts as one more expected order, so percent complete stays at
                // or below 100.
                totalCount++;
            }

            // Update the most recent last modified date
            finalOrderDate = order.OnlineLastModified;

            // The commit is wrapped in a RetryHandler for SqlException, using the counts given
            // here.
            await new RetryHandler<SqlException>(5, -5, "ThreeDCartDownloader.LoadOrder").ExecuteWithRetryAsync(() => CommitOrderAsync(order)).ConfigureAwait(false);

            // Reaching this point always reports success.
            return InsureShipRateResult.FromSuccess();
        }

        /// <summary>
        /// Create the order identifier, using the invoice prefix only when no order exists without it
        /// </summary>
        private async Task<OrderIdentifier> CreateOrderIdentifier(XPathNavigator orderNode, string number)
        {
            // The order ID is the fallback number when InvoiceNumber is blank.
            long orderId = orderNode.GetValueAsLong("ID", 0L, false);
            long orderNumber = 0;
            string invoiceNumber = orderNode.GetValue("InvoiceNumber", string.Empty);
            string invoicePrefix = orderNode.GetValue("InvoiceNumberPrefix", string.Empty);

            if (string.IsNullOrWhiteSpace(invoiceNumber))
            {
                invoiceNumber = orderId.ToString();
            }
            else if (!string.IsNullOrWhiteSpace(invoicePrefix))
            {
                // Replace removes every occurrence of the prefix; for example InvoiceNumber
                // "AB1234" with prefix "AB" becomes "1234".
                invoiceNumber = invoiceNumber.Replace(invoicePrefix, string.Empty);
            }

            // A number that still is not a whole number after removing the prefix stops the
            // download with a ThreeDCartException.
            if (!long.TryParse(invoiceNumber, out orderNumber))
            {
                log.ErrorFormat("Unable to parse order number '{0}'.", invoiceNumber);
                throw new ThreeDCartException("Unable to parse the order number.");
            }

            OrderIdentifier orderIdentifier = new OrderIdentifier(orderNumber, string.Empty, number);

            // The lookup is tried without the prefix first; only when no such order exists is the
            // prefix kept, so orders already saved without a prefix still match.
            if (await LoadOrderEntityAsync(orderIdentifier).ConfigureAwait(false) == null)
            {
                orderIdentifier = new OrderIdentifier(orderNumber, invoicePrefix, number);
            }

            return orderIdentifier;
        }

        /// <summary>
        /// Load the online status of the order
        /// </summary>
        private void LoadOrderStatus(OrderEntity order, XPathNavigator orderNode)
        {
            string status = orderNode.GetValue("OrderStatusID", string.Empty);
            // Relies on statusProvider set by UpdateStatusCodes; the raw ID is kept as
            // OnlineStatus and the provider's code value as OnlineStatusCode.
            order.OnlineStatusCode = statusProvider.GetCodeValue(status);
            order.OnlineStatus = status;
        }

        /// <summary>
        /// Load an order item
        /// </summary>
        private void LoadItem(OrderEntity order, XPathNavigator itemNode)
        {
            ThreeDCartOrderItemEntity item = (ThreeDCartOrderItemEntity) CreateOrderItem(order);
            item.Code = itemNode.GetValue("ItemID", string.Empty);
            // SKU is always the same as ItemID.
            item.SKU = item.Code;
            item.Quantity = itemNode.GetValueAsDouble("ItemQuantity", 0, false);
            item.UnitCost = itemNode.GetValueAsDecimal("ItemUnitCost", decimal.Zero, false);
            item.Weight = itemNode.GetValueAsDouble("ItemWeight", 0, false);
            item.ThreeDCartShipmentID = itemNode.GetValueAsInt("ItemShipmentID", 0, false);

            // Attributes must be loaded before the price, since their prices are summed next.
            LoadItemAttributes(item, itemNode);

            decimal unitPrice = itemNode.GetValueAsDecimal("ItemUnitPrice", decimal.Zero, false);
            decimal attributeTotal = item.OrderItemAttributes.Sum(x => x.UnitPrice);
            decimal optionAdjustment = itemNode.GetValueAsDecimal("ItemOptionPrice", decimal.Zero, false) - attributeTotal;
            // The option price not already accounted for by attributes is folded into the unit
            // price; for example a unit price of 20, option price 5 and attributes summing to 3
            // give 22.
            item.UnitPrice = unitPrice + optionAdjustment;
        }

        /// <summary>
        /// Load the item options by separating the item description based on pattern
        /// </summary>
        [ActionTiming]
        private void LoadItemAttributes(OrderItemEntity item, XPathNavigator itemNode)
        {
            ThreeDCartConnectionSettings matchedAttr = null;
            string description = itemNode.GetValue("ItemDescription", string.Empty);
            string catalogId = itemNode.GetValue("CatalogID", string.Empty);

            // Break it up by 3dcart special delimiter
            string magic = Regex.Escape("<<<<<<<<<<<<<<<<<<<{><}>>>>>>>>>>>>>>>>>>>>");
            // Regex.Escape makes the delimiter match literally; text without it yields a single
            // part.
            string[] parts = Regex.Split(description, magic, RegexOptions.IgnoreCase | RegexOptions.Multiline);

            // If the delimiter was found, break it up and make an entry for each piece
            if (parts.Count() > 1)
            {
                // The first part is the item name
                item.Name = parts[0];

                // Every part after the name becomes at most one attribute.
                for (int subNote = 1; subNote <= parts.Count() - 1; subNote++)
                {
                    string partNote = parts[subNote];
                    decimal productPrice = 0;

                    string title = string.Empty;
                    string value = string.Empty;
                    bool addNote = true;

                    // Count the number of delimiters found in this part
                    int delimeters = partNote.Count(x => x.Equals('-'));
                    int colons = partNote.Count(x => x.Equals(':'));
                    // With exactly one dash, only the text before it is sent for the lookup;
                    // otherwise the whole part is sent.
                    matchedAttr = WebClient.CreateShipment(item.Order.OrderNumber, catalogId, delimeters == 1 ? partNote.Split('-')[0] : partNote);
                    if (matchedAttr != null)
                    {
                        // A match with a non-blank ApiUser supplies title, value and price; a
                        // match with a blank one adds no attribute and instead resets the name to
                        // the full description and sets the pictures.
                        if (!string.IsNullOrWhiteSpace(matchedAttr.ApiUser()))
                        {
                            title = matchedAttr.ApiUser();
                            value = matchedAttr.ApiPassword();
                            productPrice = matchedAttr.DiscountAmount();
                        }
                        else
                        {
                            addNote = false;

                            item.Name = description;
                            item.Thumbnail = matchedAttr.ApiToken();
                            item.Image = matchedAttr.ApiKey();
                        }
                    }
                    else
                    {
                        // Note with no $
                        if (delimeters > 1 || colons > 1)
                        {
                            title = partNote;
                            value = string.Empty;
                        }
                        else
                        {
                            // Note with $
                            string[] pieces = partNote.Split(':');

                            if (pieces.Count() > 1)
                            {
                                title = pieces[0];
                                value = pieces[1].Split('-')[0];
                            }
                            else
                            {
                                title = pieces[0];
                                value = string.Empty;
                            }
                        }
                    }

                    // Modifier with a charge
                    if (delimeters == 1 && !decimal.TryParse(Regex.Replace(partNote.Split('-')[1], @"[^0-9a-zA-Z\.\,]+", ""), out productPrice))
                    {
                        value = colons > 0 ? partNote.Split(':')[1] : partNote;
                    }

                    // Add the modifier
                    if (addNote)
                    {
                        // Attribute name and description are trimmed; the price is whatever
                        // productPrice holds at this point.
                        OrderItemAttributeEntity attribute = CreateItemAttribute(item);
                        attribute.Name = title.Trim();
                        attribute.Description = value.Trim();
                        attribute.UnitPrice = productPrice;
                    }
                }
            }
            else
            {
                item.Name = description;
                // Without the delimiter the whole description is the name and the lookup gets an
                // empty option string.
                matchedAttr = WebClient.CreateShipment(item.Order.OrderNumber, catalogId, string.Empty);
                if (matchedAttr != null)
                {
                    item.Thumbnail = matchedAttr.ApiToken();
                    item.Image = matchedAttr.ApiKey();
                }
            }

            // Set the location of the item
            if (matchedAttr != null)
            {
                // In the multi-part case the location comes from the lookup result of the last
                // part.
                item.Location = matchedAttr.Notes();
            }

            decimal modifierTotal = item.OrderItemAttributes.Sum(x => x.UnitPrice);
            decimal subtotal = itemNode.GetValueAsDecimal("Subtotal", decimal.Zero, false);

            // Verify the modifiers match the subtotal value
            if (modifierTotal != subtotal)
            {
                log.Debug("Modifier total exceeds subtotal order.");
            }
        }

        /// <summary>
        /// Add a charge for a positive difference between the online total and the calculated total
        /// </summary>
        private void AddAdjustmentCharge(OrderEntity order, decimal amount)
        {
            // Zero or negative differences add nothing.
            if (amount > decimal.Zero)
            {
                AddOrderCharge(order, "DISCOUNT", "DISCOUNT", amount);
            }
        }

        /// <summary>
        /// Whether the item node is a discount line
        /// </summary>
        private static bool IsDiscountItem(XPathNavigator itemNode) =>
            itemNode.GetValue("ItemID", string.Empty).StartsWith("DISCOUNT", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Populate order charge data
        /// </summary>
        private void LoadCharges(OrderEntity order, XPathNavigator orderNode)
        {
            // Coupon discounts go first, then promotions, shipping, taxes and extra fees.
            LoadDiscounts(order, orderNode);

            // Promotions
            XPathNodeIterator promotionNodes = orderNode.Select("PromotionList/Promotion");
            while (promotionNodes.MoveNext())
            {
                XPathNavigator promotionNode = promotionNodes.Current.Clone();
                // Promotion amounts are stored negated, so a 5 discount becomes a charge of -5.
                decimal promotionAmount = -promotionNode.GetValueAsDecimal("DiscountAmount", decimal.Zero, false);
                AddOrderCharge(order, "PROMOTION", promotionNode.GetValue("PromotionName", "Promotion"), promotionAmount);

                // Promotions reduce OrderTotal only when it is positive; split pieces have no
                // total set yet, so theirs stays untouched.
                if (order.OrderTotal > decimal.Zero)
                {
                    order.OrderTotal += promotionAmount;
                }
            }

            // Shipping
            decimal shipping = orderNode.GetValueAsDecimal("ShippingCost", decimal.Zero, false);
            // Shipping is added even when zero, unlike the taxes and extra fee.
            AddOrderCharge(order, "SHIPPING", "SHIPPING", shipping);

            // Tax
            decimal tax = orderNode.GetValueAsDecimal("StateTax", decimal.Zero, false);
            if (tax > decimal.Zero)
            {
                AddOrderCharge(order, "TAX", "TAX", tax);
            }

            // TaxTwo
            decimal taxTwo = orderNode.GetValueAsDecimal("CountryTax", decimal.Zero, false);
            // Country tax is a second charge with the same TAX type and description as state tax.
            if (taxTwo > decimal.Zero)
            {
                AddOrderCharge(order, "TAX", "TAX", taxTwo);
            }

            decimal extra = orderNode.GetValueAsDecimal("ExtraFee", decimal.Zero, false);

            // Extra
            if (extra > decimal.Zero)
            {
                XPathNodeIterator rNodes = orderNode.Select("ExtraFee");
                string description = string.Empty;
                while (rNodes.MoveNext())
                {
                    // CurrentPosition starts at 1, so "; " goes after every node but the last;
                    // nodes "A" and "B" give "A; B".
                    description += string.Format("{0}{1}", rNodes.Current.Value, rNodes.CurrentPosition < rNodes.Count ? "; " : string.Empty);
                }

                // The amount is the first ExtraFee value, while the description joins all of them.
                AddOrderCharge(order, "EXTRA", description, extra);
            }
        }

        /// <summary>
        /// Populate order discount data
        /// </summary>
        private void LoadDiscounts(OrderEntity order, XPathNavigator orderNode)
        {
            // Discounts
            decimal discount = -orderNode.GetValueAsDecimal("TotalDiscount", decimal.Zero, false);

            object result = orderNode.Evaluate("CartOrderCouponsList/CartOrderCoupons/SumOfCoupon");
            decimal discountFromCoupon = decimal.Zero;

            if (result != null)
            {
                decimal.TryParse(result.ToString(), out discountFromCoupon);
                discountFromCoupon = -discountFromCoupon;
            }

            // When there is no total discount, or the evaluated coupon sum equals it, each
            // coupon's own amount is used.
            bool allCouponsSummed = discount == decimal.Zero || discountFromCoupon == discount;

            foreach (XPathNavigator couponNode in orderNode.Select("CartOrderCouponsList/CartOrderCoupons"))
            {
                decimal disc = -couponNode.GetValueAsDecimal("SumOfCoupon", decimal.Zero, false);
                string name = couponNode.GetValue("CouponName", "Coupon");

                // Otherwise each coupon is added with zero amount and its CouponAmount appended to
                // the name, leaving the whole discount for the catch-all charge below.
                if (!allCouponsSummed)
                {
                    disc = decimal.Zero;
                    name = string.Format("{0} {1}", name, couponNode.GetValueAsDecimal("CouponAmount", decimal.Zero, false));
                }

                AddOrderCharge(order, "DISCOUNT", name, disc);

                // Subtracting the negative coupon amount moves the remainder toward zero; a total
                // of -10 with coupons summing to -10 leaves 0 and adds no extra charge.
                discount -= disc;
            }

            // This means there will be an extra discount that couldnt be accounted for
            if (discount < decimal.Zero)
            {
                // Any discount left over after the coupons becomes one generic DISCOUNT charge.
                AddOrderCharge(order, "DISCOUNT", "DISCOUNT", discount);
            }
        }

        /// <summary>
        /// Load order charges
        /// </summary>
        private void AddOrderCharge(OrderEntity order, string type, string name, decimal amount)
        {
            OrderChargeEntity charge = CreateCharge(order);

            // A blank name falls back to the type, so no charge has an empty description.
            if (string.IsNullOrWhiteSpace(name))
            {
                name = type;
            }

            // The type is upper-cased; the description keeps its case.
            charge.Type = type.ToUpperInvariant();
            charge.Description = name;
            charge.Amount = amount;
        }

        /// <summary>
        /// Load payment information
        /// </summary>
        private void LoadPayment(OrderEntity order, XPathNavigator orderNode)
        {
            // A missing PaymentMethod element yields "Unknown", so a method detail is usually
            // added.
            string paymentMethod = orderNode.GetValue("PaymentDetails/PaymentMethod", "Unknown");
            if (!string.IsNullOrWhiteSpace(paymentMethod))
            {
                AddPaymentDetail(order, "Method", paymentMethod);
            }

            // The card type is added only when present.
            string creditcardType = orderNode.GetValue("CreditCardDetails/CCType", string.Empty);
            if (!string.IsNullOrWhiteSpace(creditcardType))
            {
                AddPaymentDetail(order, "Card type", creditcardType);
            }
        }

        /// <summary>
        /// Add a payment
        /// </summary>
        private void AddPaymentDetail(OrderEntity order, string label, string value)
        {
            OrderPaymentDetailEntity detail = CreatePaymentDetail(order);
            detail.Label = label;
            detail.Value = value;
        }

        /// <summary>
        /// Load notes
        /// </summary>
        private async Task LoadNotes(OrderEntity order, XPathNavigator orderNode)
        {
            // The payment description is added as a public note and the others as internal ones,
            // all stamped with local time.
            await AddNoteAsync(order, orderNode.GetValue("PaymentDetails/PaymentDescription", string.Empty), DateTime.Now, NoteVisibility.Public, true).ConfigureAwait(false);
            await AddNoteAsync(order, orderNode.GetValue("CustomerComments", string.Empty), DateTime.Now, NoteVisibility.Internal, true).ConfigureAwait(false);
            // Reads the first Note under NotesList/Notes; the loop below then adds every Notes
            // entry again with its NoteText and author.
            await AddNoteAsync(order, orderNode.GetValue("NotesList/Notes/Note", string.Empty), DateTime.Now, NoteVisibility.Internal, true).ConfigureAwait(false);

            XPathNodeIterator notes = orderNode.Select("NotesList/Notes");
            if (notes != null)
            {
                while (notes.MoveNext())
                {
                    string txtNote = notes.Current.GetValue("NoteText", string.Empty);
                    string whoBy = notes.Current.GetValue("NoteAuthor", string.Empty);
                    if (!string.IsNullOrWhiteSpace(whoBy))
                    {
                        // The author is shown as "By name"; without one the note ends with a
                        // trailing space.
                        whoBy = string.Format("By {0}", whoBy);
                    }

                    await AddNoteAsync(order, string.Format("Notes from ThreeDCart: {0} {1}", txtNote, whoBy), DateTime.Now, NoteVisibility.Internal, true).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Add customer info to the order
        /// </summary>
        private static void ObtainCustomerAndAddress(OrderEntity order, XPathNavigator orders, XPathNavigator orderNode)
        {
            // The shipping address comes from the piece navigator and billing from the whole
            // order, so split pieces can ship to different addresses.
            PopulateAddressFromOrder(order, orderNode, "ShippingAddress", "Ship");

            PopulateAddressFromOrder(order, orders, "BillingAddress", "Bill");

            // Emails
            order.BillEmail = orders.GetValue("BillingAddress/BillingEmail", string.Empty);
            // Ship email always copies the billing email, since no shipping email is read.
            order.ShipEmail = order.BillEmail;
        }

        /// <summary>
        /// Get the ThreeDCart address node and apply it to the order address with the given prefix
        /// </summary>
        private static void PopulateAddressFromOrder(OrderEntity order, XPathNavigator orderNode, string addressNodeKey, string prefix)
        {
            // The node key is prefixed to every field path, so the same code reads both the
            // ShippingAddress and BillingAddress elements.
            string firstName = orderNode.GetValue($"{addressNodeKey}/FirstName", string.Empty);
            string middleName = string.Empty;
            string lastName = orderNode.GetValue($"{addressNodeKey}/LastName", string.Empty);

            // Only FullName comes from the parsed name; first and last names are stored as read,
            // and the middle name is always empty.
            PersonName2 personName = PersonName2.Parse(string.Format("{0} {1}", firstName, lastName));
            AddressEntity address = new AddressEntity(order, prefix);
            address.FullName = personName.FullName;
            // Every address is marked residential.
            address.AddressType = AddressKind.Residential;
            address.FirstName = firstName;
            address.MiddleName = middleName;
            address.LastName = lastName;
            address.Company = orderNode.GetValue($"{addressNodeKey}/Company", string.Empty);
            address.Phone = orderNode.GetValue($"{addressNodeKey}/Phone", string.Empty);
            address.Street1 = orderNode.GetValue($"{addressNodeKey}/AddressLine1", string.Empty);
            address.Street2 = orderNode.GetValue($"{addressNodeKey}/AddressLine2", string.Empty);
            address.City = orderNode.GetValue($"{addressNodeKey}/City", string.Empty);
            // The state is passed through region normalisation and the country name is turned into
            // a code by the catalog lookup.
            address.StateProvCode = GeographyLookup.NormalizeRegion(orderNode.GetValue($"{addressNodeKey}/State", string.Empty));
            address.PostalCode = orderNode.GetValue($"{addressNodeKey}/PostalCode", string.Empty);
            address.CountryCode = CountryCatalog.FindCountryCode(orderNode.GetValue($"{addressNodeKey}/Country", string.Empty));
        }
    }
}
