/*
 * Downloads Infopia orders into local order entities and saves them. DownloadOrdersAsync picks a
 * cutoff date, asks an InfopiaClient for an estimated count and then loads pages from that client
 * until it reports no more; LoadOrdersPage walks each page's "data" nodes, loads or creates the
 * order by its reference code, and fills dates, addresses, status and, for new orders only, notes,
 * items, charges and payment details before committing with retries. The totalCount field carries
 * the estimate from the download loop into the page loop for progress reporting. Infopia and
 * foreign-key failures surface as DownloadException.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading.Tasks;
using System.Xml.XPath;
using Selteza.Shared;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.Infopia
{
    /// <summary>
    /// Downloader for Infopia stores
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IStoreDownloadWorker), StoreTypeCode.Infopia)]
    public class InfopiaOrderDownloader : CommunicationBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(InfopiaOrderDownloader));
        /// <summary>
        /// Estimated number of orders, set by DownloadOrdersAsync before any page is processed and
        /// read by LoadOrdersPage to compute percent complete.
        /// </summary>
        int totalCount = 0;

        /// <summary>
        /// The Infopia store being downloaded.
        /// </summary>
        private InfopiaStoreEntity InfopiaStore => (InfopiaStoreEntity) GetStore();

        /// <summary>
        /// Constructor
        /// </summary>
        public InfopiaOrderDownloader(StoreEntity store, ShipmentLoaderService shipmentLoaderService) :
            base(store, shipmentLoaderService.GetStoreType(store))
        {
        }

        /// <summary>
        /// Download orders from Infopia
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics trackedDurationEvent)
        {
            GetProgress().Detail = "Checking for new orders";

            // The last-modified value of stored orders becomes the cutoff passed to the client for
            // both the estimate and every page load.
            DateTime? endDate = await GetLastModifiedAsync();
            if (!endDate.HasValue)
            {
                // With no stored orders yet, the download reaches back one year from now, in UTC.
                endDate = DateTime.UtcNow.AddYears(-1);
            }

            InfopiaClient client = new InfopiaClient(InfopiaStore);

            try
            {
                // A zero estimate ends the download at 100% without loading any page, which also
                // keeps totalCount nonzero for the percentage division in LoadOrdersPage.
                totalCount = client.EstimateLineCount(endDate);

                if (totalCount == 0)
                {
                    GetProgress().Detail = "No orders to download.";
                    GetProgress().PercentComplete = 100;
                    return;
                }
                else
                {
                    GetProgress().Detail = string.Format("Downloading {0} orders.", totalCount);
                }

                // Each true result from LoadLines is followed by processing of the page the client
                // then exposes through Document(); the loop stops on the first false.
                while (client.LoadLines(endDate))
                {
                    // Cancellation is only checked between pages, so a page already started is
                    // finished and committed before the download stops.
                    if (GetProgress().IsCancelRequested)
                    {
                        return;
                    }

                    await LoadOrdersPage(client).ConfigureAwait(false);
                }

                GetProgress().Detail = "";
            }
            catch (InfopiaException ex)
            {
                // Infopia errors, including the missing-orderDate case thrown while reading a
                // page, are rewrapped so callers only need to handle DownloadException.
                throw new DownloadException(ex.Message, ex);
            }
            catch (SqlForeignKeyException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Load and save the orders of the current page
        /// </summary>
        [ActionTiming]
        private async Task LoadOrdersPage(InfopiaClient client)
        {
            // A client with no document yields no orders for this page and the outer loop moves on
            // to the next LoadLines call.
            if (client.Document() == null)
            {
                return;
            }

            // Each "data" child of the document root is one order.
            XPathNodeIterator nodesReturned = client.Document().CreateNavigator().Select("data");
            while (nodesReturned.MoveNext())
            {
                GetProgress().Detail = string.Format("Processing order {0} of {1}...", totalCount, GetNewOrderCount() + 1);

                XPathNavigator orderInfo = nodesReturned.Current;

                // The order number comes from referenceCode and falls back to 0 when the element
                // is missing or unreadable.
                int orderNumber = XPathReader.Evaluate(orderInfo, "referenceCode", 0);
                Result2<OrderEntity> result = await LoadOrderAsync(new OrderNumberContent(orderNumber)).ConfigureAwait(false);
                if (result.Failure)
                {
                    log.InfoFormat("Skipping order {0}: {1}", orderNumber, result.Message);
                    return;
                }

                OrderEntity orderToSave = result.Value;

                // OrderDate is required, and it must be set before notes are added because
                // LoadOrderCustomer stamps notes with order.OrderDate.
                string orderDateString = XPathReader.Evaluate(orderInfo, "orderDate", "");
                if (orderDateString.Length == 0)
                {
                    throw new InfopiaException("Unexpected missing value for orderDate");
                }

                // The raw Infopia date text is normalized by FormatSqlDateTime before
                // ConvertFromSQLDateString parses it; the modified date goes through the same path
                // but with no presence check.
                orderToSave.OrderDate = InfopiaFormatter.ConvertFromSQLDateString(InfopiaFormatter.FormatSqlDateTime(orderDateString));
                orderToSave.OnlineLastModified = InfopiaFormatter.ConvertFromSQLDateString(InfopiaFormatter.FormatSqlDateTime(XPathReader.Evaluate(orderInfo, "modified", "")));

                orderToSave.OnlineCustomerID = XPathReader.Evaluate(orderInfo, "customer/cust_id", 0);

                // Address, requested shipping and status are refreshed on every order, new or
                // existing, while everything inside the IsNew block is only filled once.
                FillAddressInfo(orderToSave, orderInfo);

                // Country and state are joined with a space and trimmed, so country "" and state
                // "CA" give "CA" rather than " CA".
                orderToSave.RequestedShipping = string.Concat(XPathReader.Evaluate(orderInfo, "customer/country", ""), " ",
                                                              XPathReader.Evaluate(orderInfo, "customer/state", "")).Trim();
                // Literal CDATA markers are stripped from the status text so only the inner value
                // is stored.
                orderToSave.OnlineStatus = XPathReader.Evaluate(orderInfo, "status", "")
                    .Replace("<![CDATA[", "")
                    .Replace("]]>", "");

                // Existing orders skip notes, items, charges and payment details, so
                // re-downloading a modified order does not duplicate them.
                if (orderToSave.IsNew)
                {
                    await LoadOrderCustomer(orderToSave, orderInfo).ConfigureAwait(false);

                    LoadProductData(orderInfo);

                    // Every "items" element under the order becomes one order item;
                    // LoadProductData runs first so product data is fetched before the items are
                    // read.
                    XPathNodeIterator itemsInfo = orderInfo.Select("items");

                    while (itemsInfo.MoveNext())
                    {
                        LoadOrderItem(client, orderToSave, itemsInfo.Current);
                    }

                    FillCostInfo(orderToSave, orderInfo);
                    LoadPaymentDetails(orderToSave, orderInfo);

                    // The mere presence of a "notes" element marks the order as paid, regardless
                    // of what the notes contain.
                    if (orderInfo.Select("notes").Count > 0)
                    {
                        orderToSave.LocalStatus = "Payment Received";
                    }

                    // The total is computed only after items, attributes and charges are attached,
                    // since the calculator works from the entity graph.
                    orderToSave.OrderTotal = OrderTotalCalculator.CalculateTotal(orderToSave);
                }

                // The commit is retried through RetryHandler when a SqlException is raised, so
                // transient database errors do not abort the page.
                await new RetryHandler<SqlException>(5, -5, "InfopiaOrderDownloader.LoadOrdersPage")
                    .ExecuteWithRetry(() => CommitOrderAsync(orderToSave))
                    .ConfigureAwait(false);

                // Example: 3 new orders saved out of an estimate of 12 gives 300 / 12 = 25;
                // Math.Min caps the value at 100 when more orders arrive than were estimated.
                GetProgress().PercentComplete = Math.Min((100 * GetNewOrderCount()) / totalCount, 100);
            }
        }

        /// <summary>
        /// Load the product data of the items of an order in batches
        /// </summary>
        private void LoadProductData(XPathNavigator orderInfo)
        {
            List<string> productCodes = new List<string>();
            // Only modelNo values that are not empty are collected, so items without a code are
            // not sent to FetchInBatches.
            XPathNodeIterator codeNodes = orderInfo.Select("items/modelNo");
            while (codeNodes.MoveNext())
            {
                string code = codeNodes.Current.Value;
                if (code.Length > 0)
                {
                    productCodes.Add(code);
                }
            }

            InfopiaClient client = new InfopiaClient(InfopiaStore);
            client.FetchInBatches(productCodes);
        }

        /// <summary>
        /// Loads the payment details of an order
        /// </summary>
        private void LoadPaymentDetails(OrderEntity order, XPathNavigator orderNavigator)
        {
            // Card type, expiry and number are recorded only when a card number is present, while
            // the payment method detail is added for every new order, even when empty.
            string cardNumber = XPathReader.Evaluate(orderNavigator, "payment/ccNumber", "");
            if (cardNumber.Length > 0)
            {
                AddPaymentDetail(order, "Card Type", XPathReader.Evaluate(orderNavigator, "payment/ccType", ""));
                // Expiry is month and year joined by a slash, for example "04" and "27" give
                // "04/27"; with both missing the value is just "/".
                AddPaymentDetail(order, "Expires", XPathReader.Evaluate(orderNavigator, "payment/ccExpMonth", "") + "/" + XPathReader.Evaluate(orderNavigator, "payment/ccExpYear", ""));
                AddPaymentDetail(order, "Card Number", cardNumber);
            }

            AddPaymentDetail(order, "Payment Method", XPathReader.Evaluate(orderNavigator, "payment/method", ""));
        }

        /// <summary>
        /// Adds in an order payment detail
        /// </summary>
        private void AddPaymentDetail(OrderEntity order, string label, string value)
        {
            OrderPaymentDetailEntity detail = CreatePaymentDetail(order);
            detail.Label = label;
            detail.Value = value;
        }

        /// <summary>
        /// Clean text of characters: and to be used for order items/charges
        /// </summary>
        private string CleanTextOfNewLines(string dirty)
        {
            // "\r\n" is replaced before the single characters so a Windows line break becomes one
            // space instead of two, for example "a\r\nb" becomes "a b".
            return dirty.Replace("\r\n", " ").Replace("\n", " ").Replace("\r", " ").Replace("\t", " ");
        }

        /// <summary>
        /// Transfer the billing info of an order the end customer.
        /// </summary>
        private void FillAddressInfo(OrderEntity orderToSave, XPathNavigator orderNavigator)
        {
            // Shipping and billing addresses are both filled from the same "customer" element, so
            // they are always identical for Infopia orders.
            FillPieceOfAddressInfo(orderToSave, orderNavigator, "Ship", "customer");
            FillPieceOfAddressInfo(orderToSave, orderNavigator, "Bill", "customer");
        }

        /// <summary>
        /// Helper function to add informaton into an order, bill or ship.
        /// </summary>
        private void FillPieceOfAddressInfo(OrderEntity orderToSave, XPathNavigator orderNavigator, string addressPrefix, string customerDataXmlPath)
        {
            // Field names are built from the prefix, so "Ship" writes ShipFirstName, ShipCity and
            // so on; every value defaults to an empty string when its element is missing.
            orderToSave.SetNewFieldValue(addressPrefix + "FirstName",   XPathReader.Evaluate(orderNavigator, customerDataXmlPath + "/fname", ""));
            orderToSave.SetNewFieldValue(addressPrefix + "LastName",    XPathReader.Evaluate(orderNavigator, customerDataXmlPath + "/lname", ""));
            orderToSave.SetNewFieldValue(addressPrefix + "NameParseStatus", 1);
            orderToSave.SetNewFieldValue(addressPrefix + "Company",     XPathReader.Evaluate(orderNavigator, customerDataXmlPath + "/company", ""));
            orderToSave.SetNewFieldValue(addressPrefix + "Street1",     XPathReader.Evaluate(orderNavigator, customerDataXmlPath + "/addr1", ""));
            orderToSave.SetNewFieldValue(addressPrefix + "Street2",     XPathReader.Evaluate(orderNavigator, customerDataXmlPath + "/addr2", ""));
            orderToSave.SetNewFieldValue(addressPrefix + "City",        XPathReader.Evaluate(orderNavigator, customerDataXmlPath + "/city", ""));
            // State and country arrive as expanded names and are converted to codes through
            // CountryCodeHelper before being stored.
            orderToSave.SetNewFieldValue(addressPrefix + "StateProvCode", CountryCodeHelper.GetStateProvCodeFromExpandedString(XPathReader.Evaluate(orderNavigator, customerDataXmlPath + "/state", "")));
            orderToSave.SetNewFieldValue(addressPrefix + "PostalCode",  XPathReader.Evaluate(orderNavigator, customerDataXmlPath + "/zip", ""));
            orderToSave.SetNewFieldValue(addressPrefix + "CountryCode", CountryCodeHelper.GetCountryCodeFromExpandedString(XPathReader.Evaluate(orderNavigator, customerDataXmlPath + "/country", "")));
            orderToSave.SetNewFieldValue(addressPrefix + "Phone",       XPathReader.Evaluate(orderNavigator, customerDataXmlPath + "/tel", ""));
            orderToSave.SetNewFieldValue(addressPrefix + "Email",       XPathReader.Evaluate(orderNavigator, customerDataXmlPath + "/email", ""));
        }

        /// <summary>
        /// Handle adding notes to the order
        /// </summary>
        private async Task LoadOrderCustomer(OrderEntity order, XPathNavigator orderData)
        {
            string customerNotes = XPathReader.Evaluate(orderData, "customer/notes", "");
            if (customerNotes.Length > 0)
            {
                // The customer's own notes are public and dated with the order date, with line
                // breaks and tabs flattened to spaces.
                await AddNoteAsync(order, CleanTextOfNewLines(customerNotes), order.OrderDate, NoteVisibility.Public, false).ConfigureAwait(false);
            }

            XPathNodeIterator notesInfo = orderData.Select("notes/note");
            while (notesInfo.MoveNext())
            {
                XPathNavigator noteData = notesInfo.Current;

                string note = "";
                // Note text and date are joined with a line break that CleanTextOfNewLines later
                // turns into a space, so text "Call back" with date "D" is stored as "Call back
                // D".
                note += XPathReader.Evaluate(noteData, "text", "") + "\r\n";
                note += XPathReader.Evaluate(noteData, "date", "");

                // Any note whose text or date contains the substring "null" is skipped entirely.
                if (note.IndexOf("null", StringComparison.Ordinal) != -1)
                {
                    continue;
                }

                // Notes from the notes/note list are stored as internal notes rather than public
                // ones.
                await AddNoteAsync(order, CleanTextOfNewLines(note), order.OrderDate, NoteVisibility.Internal, false).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Loads the charges for an order.
        /// </summary>
        private void FillCostInfo(OrderEntity order, XPathNavigator orderNavigator)
        {
            double taxtotal = 0;
            double shippingtotal = 0;
            double othertotal = 0;
            double discounttotal = 0;
            double insurancetotal = 0;

            XPathNodeIterator itemsInfo = orderNavigator.Select("items/item");
            while (itemsInfo.MoveNext())
            {
                XPathNavigator itemNavigator = itemsInfo.Current;
                taxtotal += XPathReader.Evaluate(itemNavigator, "tax", 0.0);
                shippingtotal += XPathReader.Evaluate(itemNavigator, "tax", 0.0);
                othertotal += XPathReader.Evaluate(itemNavigator, "tax", 0.0);
                discounttotal += XPathReader.Evaluate(itemNavigator, "tax", 0.0);
                insurancetotal += XPathReader.Evaluate(itemNavigator, "tax", 0.0);
            }

            string shippingType = XPathReader.Evaluate(orderNavigator, "shipType", "");
            if (shippingType.Length == 0 && shippingtotal != 0)
            {
                shippingType = "Shipping";
            }

            AddOrderCharge(order, "TAX", "Tax", taxtotal);
            double shippingCharge = XPathReader.Evaluate(orderNavigator, "customer/obCharge", 0.0);
            // The shipping charge read from customer/obCharge is added only when nonzero.
            if (shippingCharge != 0)
            {
                AddOrderCharge(order, "SHIPPING", "Shipping", shippingCharge);
            }
            if (insurancetotal != 0)
            {
                AddOrderCharge(order, "INSURANCE", "Insurance", insurancetotal);
            }
            if (discounttotal != 0)
            {
                AddOrderCharge(order, "DISCOUNT", "Discount", discounttotal);
            }
            AddOrderCharge(order, "OTHER", "Other", othertotal);
            if (shippingType.Length > 0)
            {
                AddOrderCharge(order, "SHIPPING", "Shipping (" + shippingType + ")", -shippingtotal);
            }
        }

        /// <summary>
        /// Adds in an order charge
        /// </summary>
        private void AddOrderCharge(OrderEntity order, string type, string description, double amount)
        {
            // An empty description falls back to the charge type, so no charge is stored without a
            // label.
            if (description.Length == 0)
            {
                description = type;
            }
            OrderChargeEntity charge = CreateCharge(order);
            // The type is upper-cased with the invariant culture so the result does not depend on
            // the machine's locale.
            charge.Type = type.ToUpper(CultureInfo.InvariantCulture);
            charge.Description = description;
            // The double is converted to decimal here; a value outside decimal's range throws
            // OverflowException.
            charge.Amount = (decimal)amount;
        }

        /// <summary>
        /// Transfer the order items from Infopia XML into the RenvaTia order item object model.
        /// </summary>
        private void LoadOrderItem(InfopiaClient client, OrderEntity order, XPathNavigator itemInformation)
        {
            // The cast assumes CreateOrderItem returns an InfopiaOrderItemEntity for this store
            // type; any other type throws InvalidCastException.
            InfopiaOrderItemEntity orderItem = (InfopiaOrderItemEntity)CreateOrderItem(order);
            orderItem.Name = XPathReader.Evaluate(itemInformation, "name", "");
            orderItem.Code = XPathReader.Evaluate(itemInformation, "modelNo", "");
            // The model number is used as both Code and SKU, and it is also the key for the cached
            // line lookup below.
            orderItem.SKU = orderItem.Code;
            orderItem.Quantity = XPathReader.Evaluate(itemInformation, "qty", 0);
            orderItem.UnitPrice = XPathReader.Evaluate(itemInformation, "price", 0.0M);
            orderItem.UnitCost = XPathReader.Evaluate(itemInformation, "cost", 0.0M);
            orderItem.Marketplace = XPathReader.Evaluate(itemInformation, "mktplace", "");
            orderItem.MarketplaceItemID = XPathReader.Evaluate(itemInformation, "mktid", "");
            orderItem.BuyerID = XPathReader.Evaluate(itemInformation, "buyerid", "");

            // Weight, images, ISBN, UPC and location are not part of the order XML and are copied
            // from the line snapshot for this code.
            LineSnapshot itm = client.GetCachedLines(orderItem.Code);

            // load the rest of the data not supplied in the order
            orderItem.Weight = itm.Weight;
            orderItem.Image = itm.Image;
            // The thumbnail is set to the same image as the full image.
            orderItem.Thumbnail = itm.Image;
            orderItem.ISBN = itm.Isbn;
            orderItem.UPC = itm.Upc;
            orderItem.Location = itm.Location;

            // handle attributes to this item
            decimal totalDiscount = 0;
            XPathNodeIterator optionsInfo = itemInformation.Select("options/option");
            while (optionsInfo.MoveNext())
            {
                totalDiscount += LoadOrderItemAttribute(orderItem, optionsInfo.Current);
            }

            // The unit price is reduced by the summed option costs, so a price of 20 with options
            // costing 2 and 3 ends at 15.
            orderItem.UnitPrice -= totalDiscount;
        }

        /// <summary>
        /// Create an individual order item attribute.
        /// Return the unit price of this attribute so LoadOrderItem() can adjust the item price.
        /// </summary>
        private decimal LoadOrderItemAttribute(InfopiaOrderItemEntity orderItem, XPathNavigator attributeInformation)
        {
            // Each option becomes an attribute on the item, and its cost is both stored on the
            // attribute and returned so the caller can subtract it from the item price.
            OrderItemAttributeEntity attribute = CreateItemAttribute(orderItem);
            attribute.Name = XPathReader.Evaluate(attributeInformation, "optname", "");
            attribute.Description = XPathReader.Evaluate(attributeInformation, "option", "");
            attribute.UnitPrice = XPathReader.Evaluate(attributeInformation, "cost", 0.0M);
            return attribute.UnitPrice;
        }
    }
}
