/*
 * Downloads orders from a Volusion store and saves them as local order entities.
 * DownloadOrdersAsync requests one XML document for each configured status code and passes each
 * NewDataSet/ORDERS node to LoadOrder. LoadOrder sets header fields and addresses on the order
 * and, for new orders only, adds notes, items, charges and payment details before committing with
 * retries. The shipping and payment registries are kept in fields because DownloadOrdersAsync
 * builds them and LoadOrder and LoadPayment read them later. Date parse failures and foreign-key
 * failures are rethrown as DownloadException, which ends the whole download.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.XPath;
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
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.Volusion
{
    /// <summary>
    /// Download manager for Volusion
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IStoreDownloadWorker), StoreTypeCode.Volusion)]
    public class VolusionDownloader : CommunicationBase
    {
        /// <summary>
        /// Client used for both the order request and the per-customer email request.
        /// </summary>
        readonly IVolusionStoreClient webClient;
        readonly ILog log;
        /// <summary>
        /// Rebuilt by DownloadOrdersAsync for each status code, so LoadOrder must not run before
        /// that point.
        /// </summary>
        ShipmentMethodRegistry shippingMethodTranslator;
        /// <summary>
        /// Set together with shippingMethodTranslator and read by LoadPayment when mapping
        /// PaymentMethodID.
        /// </summary>
        PaymentMethodRegistry paymentMethods;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public VolusionDownloader(StoreEntity store, IVolusionStoreClient webClient,
            ShipmentLoaderService storeTypeManager, Func<Type, ILog> logFactory) : base(store, storeTypeManager.GetStoreType(store))
        {
            this.webClient = webClient;
            // The logger is created for the runtime type, so a subclass logs under its own name.
            log = logFactory(GetType());
        }

        /// <summary>
        /// The Volusion store being downloaded
        /// </summary>
        protected VolusionStoreEntity VolusionStore => (VolusionStoreEntity) GetStore();

        /// <summary>
        /// Download orders from the Volusion database
        /// </summary>
        [ActionTiming]
        protected override async Task DownloadOrdersAsync(DownloadMetrics trackedDurationEvent)
        {
            // Only VolusionException and SqlForeignKeyException are wrapped below; any other
            // exception passes through unchanged.
            try
            {
                // DownloadOrderStatuses is a comma-separated list, and each status code gets its
                // own request and its own run of progress from 0 to 100.
                foreach (string statusCode in VolusionStore.DownloadOrderStatuses.Split(',').ToList())
                {
                    int count = 0;
                    GetProgress().Detail = "Checking for orders...";

                    shippingMethodTranslator = new ShipmentMethodRegistry(VolusionStore);
                    paymentMethods = new PaymentMethodRegistry(VolusionStore);
                    GetProgress().Detail = $"Checking for {statusCode} orders...";

                    IXPathNavigable orders = webClient.GetCustomerDocument(VolusionStore as IVolusionStoreEntity, statusCode);

                    // A cancel returns without throwing, so orders saved before this point stay
                    // saved.
                    if (GetProgress().IsCancelRequested)
                    {
                        return;
                    }

                    // A null document means there is nothing to load for this status, so progress
                    // is marked complete and the next code is tried.
                    if (orders == null)
                    {
                        GetProgress().PercentComplete = 100;
                        GetProgress().Detail = string.Empty;
                        continue;
                    }

                    XPathNavigator navigator = orders.CreateNavigator();

                    // Find out the total count
                    int totalCount = GetOrderCount(navigator);

                    // If there are no new orders, there is nothing to do
                    if (totalCount == 0)
                    {
                        // The count comes from the TotalCount element and not from counting ORDERS
                        // nodes, so a missing TotalCount (read as 0) skips this status even if
                        // orders are present.
                        GetProgress().PercentComplete = 100;
                        GetProgress().Detail = string.Empty;
                        continue;
                    }

                    // Loop over each
                    XPathNodeIterator xpath = navigator.Select("NewDataSet/ORDERS");

                    while (xpath.MoveNext())
                    {
                        GetProgress().Detail = $"Processing order {count} of {totalCount}...";
                        // Clone gives LoadOrder its own navigator, so its reads cannot move the
                        // iterator's position.
                        await LoadOrder(xpath.Current.Clone()).ConfigureAwait(false);

                        // This is integer math worked out before count is incremented: with
                        // totalCount 4 the values are 0, 25, 50 and 75. Math.Min keeps the value
                        // at 100 or below when TotalCount is smaller than the number of nodes.
                        GetProgress().PercentComplete = Math.Min(100, 100 * count / totalCount);
                        count++;

                        if (GetProgress().IsCancelRequested)
                        {
                            return;
                        }
                    }
                }
            }
            catch (VolusionException ex)
            {
                // A VolusionException from GetDateInUtc inside LoadOrder also arrives here, so one
                // bad date stops the whole download.
                throw new DownloadException(ex.Message, ex);
            }
            catch (SqlForeignKeyException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads a single Volusion order
        /// </summary>
        private async Task LoadOrder(XPathNavigator data)
        {
            // A missing OrderID is read as 0 and still passed to LoadOrderByIdAsync.
            long orderid = XPathReader.Get(data, "OrderID", 0);

            Result2<OrderEntity> loadResult = await LoadOrderByIdAsync(orderid).ConfigureAwait(false);
            // When the lookup fails, only that order is skipped and logged, and the download goes
            // on with the next node.
            if (loadResult.HasFailure)
            {
                log.InfoFormat("Cannot download order(s) with OrderId ({0}) due to, {1}", orderid, loadResult.Message);
                return;
            }

            // The result may be an existing order, so the fields set next are updated on every
            // download, while the IsNew block runs only the first time.
            OrderEntity order = loadResult.Value;

            // Order Date
            order.OrderDate = GetDateInUtc(data, "OrderDate");

            // OnlineCustomerID
            long onlineCustomerId = XPathReader.Get(data, "CustomerID", -1);
            // A value of -1 means the CustomerID element was missing. It is stored as null so that
            // GetOnlineCustomerEmail skips the customer lookup.
            if (onlineCustomerId == -1)
            {
                order.OnlineCustomerID = null;
            }
            else
            {
                order.OnlineCustomerID = onlineCustomerId;
            }

            // Online status
            order.OnlineStatus = XPathReader.Get(data, "OrderStatus", "");

            // Requested shipping
            order.RequestedShipping = shippingMethodTranslator.GetShipmentMethodName(XPathReader.Get(data, "ShipMethodID", -1));

            // This runs after OnlineCustomerID is set because LoadAddresses uses it to fetch the
            // billing email.
            LoadAddresses(order, data);

            // Notes, items, charges and payment are added only to new orders, so downloading an
            // existing order again does not duplicate them.
            if (order.IsNew)
            {
                await AddOrderNotes(order, data).ConfigureAwait(false);

                // load all the items
                foreach (XPathNavigator itemNode in data.Select("ITEMS"))
                {
                    LoadItem(order, itemNode);
                }

                LoadCharges(order, data);
                LoadPayment(order, data);

                // The total is worked out after items and charges exist, because the calculator
                // reads them from the order.
                order.OrderTotal = OrderTotalCalculator.CalculateTotal(order);
            }

            // The commit runs through a RetryHandler that catches SqlException, using the settings
            // given here.
            await new RetryHandler<SqlException>(5, -5, "Transactional Save")
                .Execute(async () => await CommitOrderAsync(order).ConfigureAwait(false)).ConfigureAwait(false);
        }

        /// <summary>
        /// Load the ship and bill addresses
        /// </summary>
        private void LoadAddresses(OrderEntity order, XPathNavigator data)
        {
            // Each order gets two address entities, one labelled Ship and one labelled Bill,
            // filled from the ShipTo and BillTo fields.
            AddressEntity shipPerson = new AddressEntity(order, "Ship");
            AddressEntity billPerson = new AddressEntity(order, "Bill");

            LoadAddress(shipPerson, data, "ShipTo");
            LoadAddress(billPerson, data, "BillTo");

            // Only the billing address gets the customer email. It is set before the copy below so
            // that a copied ship address carries it too.
            billPerson.Email = GetOnlineCustomerEmail(order.OnlineCustomerID);
            // A ship address with no first name, last name or city counts as empty and is replaced
            // with a trimmed copy of the billing address.
            if (shipPerson.FirstName.Length == 0 && shipPerson.LastName.Length == 0 && shipPerson.City.Length == 0)
            {
                AddressEntity.CopyTrimmedFields(billPerson, shipPerson);
            }
            else
            {
                // When names, first street line and postal code match, the ship address is treated
                // as the same person and gets the billing email.
                if (shipPerson.FirstName == billPerson.FirstName && shipPerson.LastName == billPerson.LastName &&
                    shipPerson.Street1 == billPerson.Street1 && shipPerson.PostalCode == billPerson.PostalCode)
                {
                    shipPerson.Email = billPerson.Email;
                }
            }
        }

        /// <summary>
        /// Reads information from the XML node and loads the person
        /// </summary>
        private void LoadAddress(AddressEntity person, XPathNavigator order, string address)
        {
            // Each field is read as the prefix followed by a suffix. For example, "ShipTo" plus
            // "City" reads ShipToCity. Missing fields become empty strings.
            person.Company = XPathReader.Get(order, $"{address}Company", "");
            person.NameParseStatus = AddressKind.Simple;
            person.FirstName = XPathReader.Get(order, $"{address}FirstName", "");
            person.LastName = XPathReader.Get(order, $"{address}LastName", "");
            person.Phone = XPathReader.Get(order, $"{address}Phone", "");
            person.Street1 = XPathReader.Get(order, $"{address}Address1", "");
            person.Street2 = XPathReader.Get(order, $"{address}Address2", "");
            person.City = XPathReader.Get(order, $"{address}City", "");
            // The state is normalized by GeographyLookup and the country name is turned into a
            // code by CountryCatalog before storing.
            person.StateProvCode = GeographyLookup.NormalizeRegion(XPathReader.Get(order, $"{address}State", ""));
            person.PostalCode = XPathReader.Get(order, $"{address}PostalCode", "");
            person.CountryCode = CountryCatalog.FindCountryCode(XPathReader.Get(order, $"{address}Country", ""));
            person.Fax = XPathReader.Get(order, $"{address}Fax", "");
        }

        /// <summary>
        /// Load the order items
        /// </summary>
        private void LoadItem(OrderEntity order, XPathNavigator itemNode)
        {
            OrderItemEntity item = CreateOrderItem(order);

            item.Code = XPathReader.Get(itemNode, "ItemID", "");
            // Volusion's ItemID is used as both the code and the SKU.
            item.SKU = item.Code;
            item.Name = XPathReader.Get(itemNode, "ProductName", "");
            item.Quantity = XPathReader.Get(itemNode, "ItemQuantity", 0);
            // Missing quantity, weight or price elements are read as zero.
            item.Weight = XPathReader.Get(itemNode, "ItemWeight", 0D);
            item.UnitPrice = XPathReader.Get(itemNode, "ItemPrice", 0.0M);

            string options = XPathReader.Get(itemNode, "ItemOptions", "");
            ParseOptions(item, options);

            // The default "Not a Gift Certificate" makes a missing element fail this check, so
            // only an explicit "Email" adds the download attribute.
            if (XPathReader.Get(itemNode, "CertificateGiftType", "Not a Gift Certificate") == "Email")
            {
                // ItemPrice is read again here, so the gift certificate attribute's price equals
                // the item's unit price.
                decimal giftCertAmount = XPathReader.Get(itemNode, "ItemPrice", 0.0M);

                OrderItemAttributeEntity attribute = CreateItemAttribute(item);
                attribute.Name = "Gift Certificate Download";
                attribute.Description = "Gift Certificate Download";
                attribute.UnitPrice = giftCertAmount;
            }

            string accessKeys = XPathReader.Get(itemNode, "AccessKeys", "");
            // Access keys become a zero-priced attribute only when the element has text.
            if (accessKeys.Length > 0)
            {
                OrderItemAttributeEntity attribute = CreateItemAttribute(item);
                attribute.Name = "Access Keys";
                attribute.Description = accessKeys;
                attribute.UnitPrice = 0;
            }
        }

        /// <summary>
        /// Volusion allows multiple options in a single option string like this:
        /// 
        /// S-M-XL[1.50]|Red[.50]|Leather[6.0]
        /// 
        /// Which are seperated by |'s.  Each sub option can have a price that modifies the price of the base item.
        /// </summary>
        private void ParseOptions(OrderItemEntity item, string encodedOptions)
        {
            // The leading \|* consumes the separator, and the bracketed group accepts digits,
            // sign, dollar, dot and comma. For "S-M-XL[1.50]|Red[.50]" this gives the pairs
            // S-M-XL/1.50 and Red/.50. A segment with no bracket is not matched alone and becomes
            // part of the next match's name, as in "Blue|Red".
            const string pattern = @"\|*(?<optionName>[^[]+)\[(?<optionValue>[-+$\d.,]+)]";
            System.Text.RegularExpressions.Regex optionRegex = new System.Text.RegularExpressions.Regex(pattern);

            foreach (System.Text.RegularExpressions.Match match in optionRegex.Matches(encodedOptions))
            {
                string optionName = match.Groups["optionName"].Value;
                string optionValue = match.Groups["optionValue"].Value;

                // The bracketed price is stored as text in Description, and UnitPrice stays 0, so
                // option prices do not change the order total.
                OrderItemAttributeEntity attribute = CreateItemAttribute(item);
                attribute.Name = optionName;
                attribute.Description = optionValue;
                attribute.UnitPrice = 0;
            }
        }

        /// <summary>
        /// Order Payment Details
        /// </summary>
        private void LoadPayment(OrderEntity order, XPathNavigator navigator)
        {
            int paymentMethodId = XPathReader.Get(navigator, "PaymentMethodID", 0);
            // A null result, such as for an ID the registry does not know, gives "Unknown" as the
            // payment type.
            PaymentMethod2 paymentMethod = paymentMethods.GetPaymentMethod(paymentMethodId);

            if (paymentMethod == null)
            {
                AddOrderPaymentDetail(order, "Payment Type", "Unknown");
            }
            else if (string.Compare(paymentMethod.GetCode(), "Credit Card", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                AddOrderPaymentDetail(order, "Payment Type", paymentMethod.GetCode());
                AddOrderPaymentDetail(order, "Card Number", XPathReader.Get(navigator, "CC_Last4", ""));
                AddOrderPaymentDetail(order, "Expiration", XPathReader.Get(navigator, "CC_Expiration", ""));
                AddOrderPaymentDetail(order, "Card Type", paymentMethod.Name);
            }
            else
            {
                AddOrderPaymentDetail(order, "Payment Type", paymentMethod.GetCode());
            }

            string transactionId = XPathReader.Get(navigator, "TransactionID", "");
            // The transaction ID is added for any payment type, whenever the element has text.
            if (transactionId.Length > 0)
            {
                AddOrderPaymentDetail(order, "Transaction ID", transactionId);
            }
        }

        /// <summary>
        /// Add a payment detail to the order
        /// </summary>
        private void AddOrderPaymentDetail(OrderEntity order, string label, string value)
        {
            // Each call adds a new detail row to the order, so calling twice with the same label
            // gives two rows.
            OrderPaymentDetailEntity detail = CreatePaymentDetail(order);
            detail.Label = label;
            detail.Value = value;
        }

        /// <summary>
        /// Load the order charges
        /// </summary>
        private void LoadCharges(OrderEntity order, XPathNavigator navigator)
        {
            // Numbered charges
            for (int index = 1; index <= 3; index++)
            {
                decimal chargeAmount = XPathReader.Get(navigator, "ChargeAmount" + index.ToString(), 0.0000M);
                string chargeName = XPathReader.Get(navigator, string.Format("ChargeName{0}", index), "");
                if (chargeAmount > 0)
                {
                    OrderChargeEntity charge = CreateCharge(order);
                    charge.Type = chargeName.ToUpper(CultureInfo.InvariantCulture);
                    charge.Description = chargeName;
                    charge.Amount = chargeAmount;
                }
            }

            // Shipping Total
            decimal shippingTotal = XPathReader.Get(navigator, "OrderShippingTotal", 0.0000M);
            // Shipping becomes a separate SHIPPING charge only when the total is above zero.
            if (shippingTotal > 0)
            {
                OrderChargeEntity charge = CreateCharge(order);
                charge.Type = "SHIPPING";
                charge.Description = "SHIPPING";
                charge.Amount = shippingTotal;
            }
        }

        /// <summary>
        /// Get the total number of orders in the set
        /// </summary>
        private int GetOrderCount(XPathNavigator navigator)
        {
            // A missing TotalCount element gives 0, which DownloadOrdersAsync treats as having no
            // orders.
            int orderCount = XPathReader.Get(navigator, "NewDataSet/OrderTotalRecords/TotalCount", 0);
            return orderCount;
        }

        /// <summary>
        /// Download the email address of the online customer.
        /// <returns> an empty string if no email is available </returns>
        /// </summary>
        private string GetOnlineCustomerEmail(object onlineCustomerId)
        {
            // This command is invalid in profiles without a CustomerID
            if (onlineCustomerId == null)
            {
                return "";
            }

            string onlineEmail;
            try
            {
                IXPathNavigable customerInfo =
                    webClient.GetOrdersDocument(VolusionStore as IVolusionStoreEntity, (long) onlineCustomerId);

                onlineEmail = XPathReader.Get(customerInfo.CreateNavigator(), "CUSTOMER/Email", "");
            }
            catch (VolusionException)
            {
                // Only a VolusionException is turned into an empty email; other exceptions
                // propagate to the caller.
                onlineEmail = "";
            }

            return onlineEmail;
        }

        /// <summary>
        /// Load Order Notes
        /// </summary>
        private async Task AddOrderNotes(OrderEntity order, XPathNavigator navigator)
        {
            // The element must be exactly "Yes", and a missing element defaults to "No".
            if (XPathReader.Get(navigator, "Gift", "No") == "Yes")
            {
                // Every note is stamped with order.OrderDate, so OrderDate must be set before this
                // runs, as LoadOrder does.
                await AddNoteAsync(order, "Gift", order.OrderDate, NoteVisibility.Public, false).ConfigureAwait(false);
            }

            // Gift Note
            string giftNote = XPathReader.Get(navigator, "GiftNote", "");
            if (giftNote.Length > 0)
            {
                // Gift notes are public, while the customer comments added below are internal.
                await AddNoteAsync(order, giftNote, order.OrderDate, NoteVisibility.Public, false).ConfigureAwait(false);
            }

            // Comments (this must come last so that its the most recent note)
            string comments = XPathReader.Get(navigator, "Comments", "");
            if (comments.Length > 0)
            {
                await AddNoteAsync(order, comments, order.OrderDate, NoteVisibility.Internal, false).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Gets a date from the xml in UTC.  If the value cannot be parsed, a VolusionException is thrown.
        /// </summary>
        private DateTime GetDateInUtc(XPathNavigator parent, string field)
        {
            // A missing field is read as an empty string. DateTime.Parse fails on it, so a missing
            // date also ends in a VolusionException.
            string dateTimeString = XPathReader.Get(parent, field, "");

            try
            {
                // The text is parsed with the current culture and read as the store server's local
                // time.
                DateTime serverDateTime = DateTime.Parse(dateTimeString);

                try
                {
                    // ServerTimeZone must be a system time zone ID. An unknown, invalid or null
                    // ID, or an ArgumentException from the conversion, falls back below.
                    TimeZoneInfo serverTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(VolusionStore.ServerTimeZone);
                    return TimeZoneInfo.ConvertTimeToUtc(serverDateTime, serverTimeZoneInfo);
                }
                catch (Exception ex) when (ex is InvalidTimeZoneException || ex is TimeZoneNotFoundException || ex is ArgumentException)
                {
                    // The fallback treats the parsed time as this machine's local time when
                    // converting to UTC.
                    return serverDateTime.ToUniversalTime();
                }
            }
            catch (FormatException)
            {
                // The bad text is placed in the message, and DownloadOrdersAsync turns this into a
                // DownloadException.
                throw new VolusionException($"An invalid date ({dateTimeString}) was found.");
            }
        }
    }
}
