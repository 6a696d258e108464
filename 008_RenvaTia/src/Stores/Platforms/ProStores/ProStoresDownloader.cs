using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.XPath;

namespace RenvaTia.Stores.Platforms.ProStores
{
    /// <summary>
    /// Downloader for ProStores
    /// </summary>
    [ComponentRegistration2(typeof(IStoreDownloadWorker), StoreTypeCode.ProStores)]
    public class ProStoresDownloader : CommunicationBase
    {
        private readonly ProStoresWebClient webClient;
        static readonly ILog log = LogManager.GetLogger(typeof(ProStoresDownloader));

        int count;

        // Whether orders are requested by their last modified date
        bool hasLastModified = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProStoresDownloader(StoreEntity store, ShipmentLoaderService storeType, ProStoresWebClient webClient)
            : base(store, storeType.GetStoreType(store))
        {
            this.webClient = webClient;
        }

        /// <summary>
        /// Start the download process
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics trackedDurationEvent)
        {
            ProStoresStoreEntity store = (ProStoresStoreEntity) GetStore();

            try
            {
                // Update status
                GetProgress().SetDetail("Connecting to ProStores...");

                webClient.TestConnection(store);

                DateTime? lastModified = await GetLastModifiedAsync().ConfigureAwait(false);

                count = webClient.GetOrderCount(store, lastModified);
                if (count == 0)
                {
                    GetProgress().SetDetail("No orders to download.");
                    GetProgress().SetPercentComplete(100);

                    return;
                }

                GetProgress().SetDetail(string.Format("Found {0} orders to download...", count));

                while (!GetProgress().IsCancelRequested())
                {
                    if (!await DownloadCurrentOrders().ConfigureAwait(false))
                    {
                        break;
                    }
                }
            }
            catch (ProStoresException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
            catch (SqlForeignKeyException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Download whatever remote orders have not yet been downloaded
        /// </summary>
        private async Task<bool> DownloadCurrentOrders()
        {
            try
            {
                DateTime? lastModified = await GetLastModifiedAsync().ConfigureAwait(false);

                ProStoresStoreEntity store = (ProStoresStoreEntity) GetStore();

                XPathNodeIterator orderIterator = webClient.GetOrders(store, lastModified, hasLastModified).CreateNavigator().Select("//Order");

                if (orderIterator.Count > 0)
                {
                    // Process the orders
                    await ProcessOrders(orderIterator).ConfigureAwait(false);

                    return true;
                }

                GetProgress().SetDetail("Done");
                return false;
            }
            catch (ProStoresApiException ex)
            {
                // ProStores API is extremely limited and prevents us from using our normal strategy
                // of ordering by onlinelastmodified and inserting null orders.
                //
                // In their defense they were not supposed to allow this while we have orders in RenvaTia
                // but a bug allowed it which we want to support. We should change ProStores to force
                // users to truncate the orders table because we cannot differential between new orders
                // and orders RenvaTia tried to download before but had issues downloading.
                if (hasLastModified && ex.Type == "List Out of Range")
                {
                    hasLastModified = false;

                    return await DownloadCurrentOrders().ConfigureAwait(false);
                }

                // Some other error
                throw;
            }
        }

        /// <summary>
        /// Load the next downloaded order into the database
        /// </summary>
        [ActionTiming]
        async Task LoadOrder(XPathNavigator xpath)
        {
            // Get the order number
            int orderNumber = XPathReader.GetInt(xpath, "OrderGroupId", 0, false);

            Result2<OrderEntity> result = await LoadOrderByIdAsync(orderNumber).ConfigureAwait(false);
            if (result.IsFailure())
            {
                log.InfoFormat("Skipping order {0} because we got the following error retrieving payment components: {1}", orderNumber, result.GetMessage());
                return;
            }

            ProStoresOrderEntity order = (ProStoresOrderEntity) result.GetValue();
            order.OrderNumber = orderNumber;

            // Order Info
            order.OrderDate = DateTime.Parse(XPathReader.GetString(xpath, "UtcOrderDate", "")).ToUniversalTime();
            order.OnlineLastModified = DateTime.Parse(XPathReader.GetString(xpath, "UtcOrderModDate", "")).ToUniversalTime();
            order.OrderTotal = XPathReader.GetDecimal(xpath, "OrderAmount", 0, false);
            string onlineCustomerID = XPathReader.GetString(xpath, "CustomerGuid", "");
            order.OnlineCustomerID = GetOnlineCustomerId(onlineCustomerID);
            order.RequestedShipping = XPathReader.GetString(xpath, "ShippingMethod", "");

            // Authorization Details
            if (XPathReader.GetString(xpath, "IsOrderAuthorized", "") == "true")
            {
                order.AuthorizedBy = XPathReader.GetString(xpath, "AuthBy", "");
                order.AuthorizedDate = DateTime.Parse(XPathReader.GetString(xpath, "UtcAuthDate", "")).ToUniversalTime();
            }
            else
            {
                order.AuthorizedBy = "";
                order.AuthorizedDate = null;
            }

            // Confirmation
            order.ConfirmationNumber = XPathReader.GetString(xpath, "OrderNumber", "");

            // Status
            if (XPathReader.GetString(xpath, "OrderStatus", "") == "Completed")
            {
                order.LocalStatus = "Completed";
            }

            // Shipping & Billing Info
            LoadOrderBillingInfo(order, xpath);

            // Load new orders
            if (order.IsNew)
            {
                bool useOrderItemXml = XPathReader.GetBool(xpath, "LineItemsCount", false, false);

                // Loads all the order items
                foreach (XPathNavigator childXPath in xpath.Select("ProductItems/ProductItemData"))
                {
                    // ProStores api can send back badly formatted OrderItems causing a FormatException in the LoadOrderItems method.
                    // If that happens we'll attempt to load the items by just using the Line Item XML. See SHIPW-337
                    if (useOrderItemXml &&
                        childXPath.Select("ProductCode").Count == 0 &&
                        XPathReader.GetString(xpath, "LineItemsXml", "").Length == 0)
                    {
                        LoadOrderItemXml(order, XPathReader.GetString(xpath, "LineItemsXml", ""), childXPath);
                    }
                    else
                    {
                        LoadOrderItems(order, childXPath);
                    }
                }

                // Various totals/charges
                LoadTotals(order, xpath);
                LoadPaymentDetails(order, xpath);
            }

            // Save the new order
            await new RetryHandler<SqlException>(5, -5, "ProStoresDownloader.LoadOrder").ExecuteWithRetryAsync(() => CommitOrderAsync(order)).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns null for a customer guid made up only of zeros, otherwise the guid itself.
        /// </summary>
        private static object GetOnlineCustomerId(string guid)
        {
            if (Regex.IsMatch(guid, @"^[0-]+$"))
            {
                return null;
            }

            return guid;
        }

        /// <summary>
        /// Batch through the given order XML, loading each order.
        /// </summary>
        async Task ProcessOrders(XPathNodeIterator orderXpath)
        {
            foreach (XPathNavigator xpath in orderXpath)
            {
                if (GetProgress().IsCancelRequested())
                {
                    return;
                }

                GetProgress().SetDetail($"Processing order {GetNewOrderCount() + 1}...");

                await LoadOrder(xpath).ConfigureAwait(false);

                GetProgress().SetPercentComplete(Math.Min(100, 100*GetNewOrderCount()/count));
            }
        }

        /// <summary>
        /// Load the BillTo and ShipTo Order Info
        /// </summary>
        [ActionTiming]
        private void LoadOrderBillingInfo(ProStoresOrderEntity order, XPathNavigator xpath)
        {
            PersonName2 name = PersonName2.Parse(XPathReader.GetString(xpath, "ShipToName", ""));
            order.ShipNameParseStatus = (int) name.GetParseStatus();
            order.ShipUnparsedName = name.GetUnparsedName();
            order.ShipFirstName = name.GetFirst();
            order.ShipMiddleName = name.GetMiddle();
            order.ShipLastName = name.GetLast();
            order.ShipCompany = XPathReader.GetString(xpath, "ShipToCompany", "");
            order.ShipStreet1 = XPathReader.GetString(xpath, "ShipToAddress1", "");
            order.ShipStreet2 = XPathReader.GetString(xpath, "ShipToAddress2", "");
            order.ShipCity = XPathReader.GetString(xpath, "ShipToCity", "");
            order.ShipStateProvCode = GeographyLookup.NormalizeRegion(XPathReader.GetString(xpath, "ShipToState", ""));
            order.ShipPostalCode = XPathReader.GetString(xpath, "ShipToZip", "");
            order.ShipCountryCode = XPathReader.GetString(xpath, "ShipToCountryCode", XPathReader.GetString(xpath, "ShipToCountry", ""));
            order.ShipPhone = XPathReader.GetString(xpath, "ShipToPhone", "");

            order.BillFirstName = XPathReader.GetString(xpath, "BillToFirstName", "");
            order.BillLastName = XPathReader.GetString(xpath, "BillToLastName", "");
            order.BillNameParseStatus = (int) PersonNameParseStatus.Simple;
            order.BillUnparsedName = new PersonName2(order.BillFirstName, "", order.BillLastName).FullName;
            order.BillCompany = XPathReader.GetString(xpath, "BillToCompany", "");
            order.BillStreet1 = XPathReader.GetString(xpath, "BillToAddress1", "");
            order.BillStreet2 = XPathReader.GetString(xpath, "BillToAddress2", "");
            order.BillCity = XPathReader.GetString(xpath, "BillToCity", "");
            order.BillStateProvCode = GeographyLookup.NormalizeRegion(XPathReader.GetString(xpath, "BillToState", ""));
            order.BillPostalCode = XPathReader.GetString(xpath, "BillToZip", "");
            order.BillCountryCode = XPathReader.GetString(xpath, "BillToCountryCode", XPathReader.GetString(xpath, "BillToCountry", ""));
            order.BillPhone = XPathReader.GetString(xpath, "BillToPhone", "");

            string email = XPathReader.GetString(xpath, "CustomerEmailAddress", "");
            if (email.Length == 0)
            {
                email = XPathReader.GetString(xpath, "BillToEmailAddress", "");
            }

            order.BillEmail = email;

            if (order.ShipFirstName == order.BillFirstName &&
                order.ShipLastName == order.BillLastName &&
                order.ShipStreet1 == order.BillStreet1 &&
                order.ShipPostalCode == order.BillPostalCode)
            {
                order.ShipEmail = order.BillEmail;
            }
        }

        /// <summary>
        /// Load an order item from an order item xml element
        /// </summary>
        private void LoadOrderItems(ProStoresOrderEntity order, XPathNavigator xpath)
        {
            // Create the order item
            OrderItemEntity item = CreateOrderItem(order);

            // Build the order shipment
            item.Code = XPathReader.GetString(xpath, "ProductCode", "");

            // If the product code was not supplied, use the product id instead
            if (item.Code.Length == 0)
            {
                item.Code = XPathReader.GetString(xpath, "ProductID", "");
            }

            item.SKU = XPathReader.GetString(xpath, "SKU", "");
            item.Name = XPathReader.GetString(xpath, "Name", "");
            item.Description = XPathReader.GetString(xpath, "Description", "");
            item.Quantity = XPathReader.GetDouble(xpath, "Quantity", 0, false);
            item.UnitPrice = XPathReader.GetDecimal(xpath, "Price", 0, false);
            item.Weight = XPathReader.GetDouble(xpath, "Weight", 0, false);
            item.ISBN = XPathReader.GetString(xpath, "ISBN", "");
            item.UPC = XPathReader.GetString(xpath, "UPC", "");
            item.Image = XPathReader.GetString(xpath, "ImageURL", "");
            item.Thumbnail = XPathReader.GetString(xpath, "ThumbnailURL", "");

            // Is this a new 5x order w/ the cost fields
            if (xpath.Select("FinalCost").Count > 0)
            {
                item.UnitCost = XPathReader.GetDecimal(xpath, "FinalCost", 0, false);
            }
            // or old 4.1x order
            else
            {
                item.UnitCost = XPathReader.GetDecimal(xpath, "CostPrice", 0, false);
            }

            // Iterate through Option Nodes
            for (int i = 1; i <= 8; i++)
            {
                string description = XPathReader.GetString(xpath, $"Option{i}ValueName", "");
                string name = XPathReader.GetString(xpath, $"ProductOption{i}Name", "");

                if (name.Length == 0 && i == 1)
                {
                    name = XPathReader.GetString(xpath, "OptionSetName", "");
                }

                if (name.Length == 0 && i == 2)
                {
                    name = XPathReader.GetString(xpath, "OptionSetName2", "");
                }

                if (description.Length > 0 && name.Length > 0 && name != "none")
                {
                    LoadOrderItemAttribute(item, description, name);
                }
            }
        }

        /// <summary>
        /// Load order item attribute
        /// </summary>
        private void LoadOrderItemAttribute(OrderItemEntity orderItem, string name, string description)
        {
            OrderItemAttributeEntity attribute = CreateItemAttribute(orderItem);

            attribute.Name = name;
            attribute.Description = description;
            attribute.UnitPrice = 0;
        }

        /// <summary>
        /// Load an order item from an order item xml element
        /// </summary>
        private void LoadOrderItemXml(ProStoresOrderEntity order, string attributes, XPathNavigator xPath)
        {
            // Create the order item
            OrderItemEntity item = CreateOrderItem(order);

            // Build the order item
            item.Quantity = XPathReader.GetInt(xPath, "Quantity", 0, false);
            item.UnitPrice = XPathReader.GetDecimal(xPath, "ItemPrice", 0, false);
            item.Name = "";
            item.Code = "";

            if (attributes.Length > 0)
            {
                LoadOrderItemAttribute(item, "", attributes);
            }
        }

        /// <summary>
        /// Load various order charges
        /// </summary>
        private void LoadTotals(ProStoresOrderEntity order, XPathNavigator xpath)
        {
            string taxDescription = XPathReader.GetString(xpath, "TaxDescription", "");
            if (taxDescription.Length > 0)
            {
                LoadTotalCharge(order, "TAX", taxDescription, -XPathReader.GetDecimal(xpath, "TaxTotal", 0, false));
            }

            // Shipping charge
            LoadTotalCharge(order, "SHIPPING", "Shipping", XPathReader.GetDecimal(xpath, "ShippingBaseCharges", 0, false));

            // Discount charge
            LoadTotalCharge(order, "DISCOUNT", "Discount", XPathReader.GetDecimal(xpath, "DiscountAmount", 0, false));
        }

        /// <summary>
        /// Add a charge to the order, using the type as description when none is given
        /// </summary>
        private void LoadTotalCharge(ProStoresOrderEntity order, string type, string description, decimal amount)
        {
            if (description.Length == 0)
            {
                description = type;
            }

            OrderChargeEntity charge = CreateCharge(order);
            charge.Type = type.ToUpperInvariant();
            charge.Description = description;
            charge.Amount = amount;
        }

        /// <summary>
        /// Load various payment details
        /// </summary>
        private void LoadPaymentDetails(ProStoresOrderEntity order, XPathNavigator xpath)
        {
            string cardNumber = XPathReader.GetString(xpath, "CreditCardMask", "");
            if (cardNumber.Length > 0)
            {
                LoadPaymentDetail(order, "Card Type", XPathReader.GetString(xpath, "CreditCardTypeName", ""));
                LoadPaymentDetail(order, "Card Holder's Name", XPathReader.GetString(xpath, "CardHolderName", ""));
                LoadPaymentDetail(order, "Card Expiration Date", XPathReader.GetString(xpath, "CardExpirationMonth", ""));
                LoadPaymentDetail(order, "Card Number", cardNumber);
                LoadPaymentDetail(order, "Payment Method", "Credit Card");
                return;
            }

            // Payment method
            LoadPaymentDetail(order, "Payment Method", XPathReader.GetString(xpath, "PaymentMethodName", ""));
        }

        /// <summary>
        /// Add a payment detail to the order if both label and value are present
        /// </summary>
        private void LoadPaymentDetail(ProStoresOrderEntity order, string label, string value)
        {
            if (string.IsNullOrEmpty(label) || string.IsNullOrEmpty(value))
            {
                return;
            }

            OrderPaymentDetailEntity detail = CreatePaymentDetail(order);
            detail.Label = label;
            detail.Value = value;
        }
    }
}
