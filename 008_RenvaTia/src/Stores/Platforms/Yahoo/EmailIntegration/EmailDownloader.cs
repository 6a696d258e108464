/*
 * Imports Yahoo store orders that arrive by email: it opens the store's configured POP3 mailbox,
 * walks the messages in order, finds order XML in an attachment or alternate body, and turns each
 * Order element into a YahooOrderEntity. Control runs DownloadOrdersAsync, then DownloadEmail for
 * each message, then GetXml, LoadOrders and LoadOrder, which fills addresses, items, totals and
 * payment details before committing with SQL retries. The totalCount field is set once per
 * download and read by DownloadEmail for status text and percent complete. Connection, logon, TLS
 * and foreign-key failures are rethrown as DownloadException, and other exceptions pass through
 * unchanged.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.XPath;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using log4net;
using Rebex.Mail;
using Rebex.Net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using RenvaTia.Email.Accounts;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration
{
    /// <summary>
    /// Downloads orders from a Yahoo email inbox
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IStoreDownloadWorker), StoreTypeCode.Yahoo)]
    public class EmailDownloader : CommunicationBase, IYahooEmailIntegration, IStoreDownloadWorker
    {
        /// <summary>
        /// Shared by all instances; used only for warnings and info about emails and orders that
        /// cannot be imported.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(EmailDownloader));

        // yahoo order id
        private static Regex purchaseIdRegex = new Regex(
            @" #  Start of indivdual match regex parts
            (?<=<strong>Order\#:</strong>) # foundation with escaped characters 
             [ ] #match only single spaces 
            (?<yahooid>.*) # Order Id is everything else in the tag",
            RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

        /// <summary>
        /// Message count of the open mailbox, set in DownloadOrdersAsync before any DownloadEmail
        /// call, so the progress division in DownloadEmail never sees zero.
        /// </summary>
        private int totalCount;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailDownloader(StoreEntity store, ShipmentLoaderService storeTypeSource, SettingsProvider settingsProvider, ConnectionManager2 connectionManager)
            : base(store, storeTypeSource.GetStoreType(store), settingsProvider, connectionManager)
        {

        }

        /// <summary>
        /// Downloads emails from the POP inbox and imports XML order data
        /// </summary>
        protected override async Task DownloadOrdersAsync(DownloadMetrics trackedDurationEvent)
        {
            try
            {
                // The account comes from the Yahoo store's YahooEmailAccountID, so the store from
                // GetStore must be a YahooStoreEntity or the cast throws.
                EmailAccountEntity account = EmailAccountManager.GetEmailAccount(((YahooStoreEntity) GetStore()).YahooEmailAccountID);
                if (account == null)
                {
                    throw new DownloadException("No email account is selected for the Yahoo store.");
                }

                GetProgress().SetStatusMessage("Connecting...");

                // This connects and downloads the emails
                using (Pop3 pop3 = EmailAccountUtility.ConnectPop3(account))
                {
                    totalCount = pop3.GetMessageCount();
                    // An empty mailbox finishes at 100 percent and returns early; the using block
                    // still disposes the connection.
                    if (totalCount == 0)
                    {
                        GetProgress().SetStatusMessage("Done");
                        GetProgress().SetPercentComplete(100);
                        return;
                    }

                    // POP3 message numbers start at 1, so the loop runs from 1 through totalCount
                    // inclusive.
                    for (int i = 1; i <= totalCount; i++)
                    {
                        // Cancellation is checked only between messages, so emails already handled
                        // stay imported and the current one always runs to completion.
                        if (GetProgress().IsCancelRequested())
                        {
                            return;
                        }

                        await DownloadEmail(pop3, i).ConfigureAwait(false);
                    }

                    // Under POP3, deletions marked during the session take effect only when it
                    // ends normally, so this call follows the whole loop.
                    pop3.Disconnect();
                }
            }
            catch (WebException ex)
            {
                // The five catch blocks wrap only these exception types in DownloadException,
                // keeping the original as the inner exception; anything else, such as a
                // FormatException from LoadOrder, propagates as is.
                throw new DownloadException(ex.Message, ex);
            }
            catch (EmailLogonException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
            catch (Pop3Exception ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
            catch (TlsException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
            catch (SqlForeignKeyException ex)
            {
                throw new DownloadException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Downloads an email from the given Inbox
        /// </summary>
        private async Task DownloadEmail(Pop3 pop3, int i)
        {
            GetProgress().SetStatusMessage($"Downloading email {i} of {totalCount}...");

            MailMessage message = pop3.GetMailMessage(i);
            // The raw message is written to the API log before any parsing, so emails that later
            // fail to parse are still recorded.
            new ApiLogEntry(ApiLogSource.Yahoo, "Order Email").LogResponse(message);

            string xmlText = GetXml(message);
            if (xmlText != null)
            {
                // The extracted text goes through DecodeXmlEntities before LoadXml sees it.
                xmlText = xmlText.DecodeXmlEntities();

                try
                {
                    // Try to parse the XML
                    XmlDocument orderDocuments = new XmlDocument();
                    // A parse failure throws XmlException, which is caught below and logged, so
                    // one bad email does not stop the rest of the mailbox.
                    orderDocuments.LoadXml(xmlText);

                    // Import
                    await LoadOrders(orderDocuments).ConfigureAwait(false);
                }
                catch (XmlException ex)
                {
                    log.WarnFormat("Yahoo email '{0}' is badly formatted.  {1}", message.Subject, ex.Message);
                }
            }
            else
            {
                log.WarnFormat("Yahoo email '{0}' does not contain order XML.", message.Subject);
            }

            // Deletion does not depend on whether the email parsed or imported; when integration
            // is enabled, malformed and non-order emails are deleted too.
            if (YahooEmailAccountSetup.GetIntegrationEnabled())
            {
                pop3.Delete(i);
            }

            // Multiplying before dividing keeps integer precision: with totalCount 3, message 1
            // reports 33 and message 3 reports 100.
            GetProgress().SetPercentComplete(100 * i / totalCount);
        }

        /// <summary>
        /// Get the XML from the given message.
        /// </summary>
        private string GetXml(MailMessage message)
        {
            // First look in the attachments
            var attachment = message.Attachments.FirstOrDefault(a => a.MediaType == "text/xml" || a.MediaType == "application/octet-stream");
            // Attachments are searched before alternate views, and an octet-stream attachment is
            // accepted as XML; the first match wins and the plain body is never examined.
            if (attachment != null)
            {
                return attachment.ContentString;
            }

            // Then try the alternate bodies
            var alternateView = message.AlternateViews.FirstOrDefault(a => a.MediaType == "text/xml" || a.MediaType == "application/xml");
            if (alternateView != null)
            {
                return alternateView.ContentString;
            }

            // Null tells DownloadEmail to log a warning and skip parsing.
            return null;
        }

        /// <summary>
        /// Loads the orders contained in the given order document.
        /// </summary>
        private async Task LoadOrders(XmlDocument orderDocument)
        {
            // The XPath path is relative to the document node, so only orders under a root
            // OrderList element are found.
            XPathNavigator xpath = orderDocument.CreateNavigator();

            foreach (XPathNavigator orderNode in xpath.Select("OrderList/Order"))
            {
                await LoadOrder(orderNode).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Import the YahooOrderEntity from the element
        /// </summary>
        [ActionTiming]
        private async Task LoadOrder(XPathNavigator orderElement)
        {
            // A missing PurchaseID attribute yields an empty string.
            string yahooOrderID = orderElement.GetAttribute("PurchaseID", "");
            // The order number is the text after the last hyphen, so "abc-1234" gives 1234; with
            // no hyphen LastIndexOf returns -1 and the whole ID is converted, and a non-numeric or
            // empty suffix makes Convert.ToInt32 throw FormatException.
            int orderNumber = Convert.ToInt32(yahooOrderID.Substring(yahooOrderID.LastIndexOf("-", StringComparison.Ordinal) + 1));

            Result2<OrderEntity> downloadOrderResult = await LoadOrderAsync(new YahooOrderRequest(yahooOrderID)).ConfigureAwait(false);
            // A failed result skips this order entirely; nothing is changed or committed for it.
            if (downloadOrderResult.Failure)
            {
                log.InfoFormat("Order {0} already downloaded", yahooOrderID, downloadOrderResult.Message);
                return;
            }

            YahooOrderEntity order = (YahooOrderEntity) downloadOrderResult.Value;
            long orderDate = XPathReader.Evaluate(orderElement, "OrderDate", 0L);

            order.OrderNumber = orderNumber;
            // OrderDate holds seconds since the Unix epoch in UTC; a missing element falls back to
            // 0, which is the epoch itself, and 86400 gives one day later.
            order.OrderDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + TimeSpan.FromSeconds(orderDate);
            order.RequestedShipping = XPathReader.Evaluate(orderElement, "RequestedShipping", "");

            // Both addresses are rewritten on every download, before SetEmailInformation compares
            // them.
            LoadPerson(new AddressEntity(order, "Bill"), orderElement.SelectSingleNode("BillingAddress"));
            LoadPerson(new AddressEntity(order, "Ship"), orderElement.SelectSingleNode("ShippingAddress"));

            SetEmailInformation(order);

            // Notes, items, totals and shipping details are added only for orders not yet saved,
            // so re-importing an existing order cannot duplicate them; existing orders only get
            // number, date, shipping request and addresses refreshed.
            if (order.IsNew)
            {
                string comments = XPathReader.Evaluate(orderElement, "OrderComment", "");

                if (comments.Length > 0)
                {
                    await AddNoteAsync(order, comments, order.OrderDate, NoteVisibility.Public, false).ConfigureAwait(false);
                }

                // Items
                foreach (XPathNavigator element in orderElement.Select("Order"))
                {
                    // Items must be loaded before totals, because a SUBTOTAL_DISCOUNT total looks
                    // up the ITEMIZEDUNIT item created here.
                    LoadOrderItem(order, element);
                }

                // Item
                if (orderElement.Select("Item").Count > 0 || XPathReader.Evaluate(orderElement, "ItemURL", "") != "")
                {
                    LoadOrderItem(order, XPathReader.Evaluate(orderElement, "ItemURL", ""));
                }

                // Totals
                foreach (XPathNavigator totalElement in orderElement.Select("Total"))
                {
                    LoadOrderTotal(order, totalElement);
                }

                // ShippingMethod
                XPathNodeIterator shippingElementIterator = orderElement.Select("ShippingMethod");
                // Only the first ShippingMethod element is used.
                if (shippingElementIterator.MoveNext())
                {
                    // The clone lets the attribute walk move freely without disturbing the
                    // iterator's current node.
                    XPathNavigator shippingElement = shippingElementIterator.Current.Clone();

                    if (shippingElement.MoveToFirstAttribute())
                    {
                        do
                        {
                            // Each attribute becomes one payment detail, labelled by the
                            // attribute's local name.
                            LoadPaymentDetail(order, shippingElement.LocalName, shippingElement.Value);
                        } while (shippingElement.MoveToNextAttribute());
                    }
                }

                if (orderElement.Select("ShippingProvider").Count != 0)
                {
                    LoadPaymentDetail(order, "Provider", XPathReader.Evaluate(orderElement, "ShippingProvider", ""));
                    LoadPaymentDetail(order, "Provider", XPathReader.Evaluate(orderElement, "ShippingProvider", ""));
                }
            }

            // Commit runs through a handler that retries on SqlException, configured by the counts
            // given here.
            RetryHandler<SqlException> sqlRetry = new RetryHandler<SqlException>(5, -5, "YahooDownloader.SaveOrder");
            await sqlRetry.ExecuteWithRetryAsync(() => CommitOrderAsync(order)).ConfigureAwait(false);
        }

        /// <summary>
        /// If ship person does not have an email address and ship person last name, first address and postal code is the same as
        /// the bill person, then use the bill email address.
        /// </summary>
        private void SetEmailInformation(YahooOrderEntity order)
        {
            // The bill email is copied whenever first name, last name, first street line and
            // postal code all match exactly, replacing any ship email already loaded.
            if (order.ShipFirstName == order.BillFirstName &&
                order.ShipLastName == order.BillLastName &&
                order.ShipStreet1 == order.BillStreet1 &&
                order.ShipPostalCode == order.BillPostalCode)
            {
                // Ship Person did not have an email, and was probably just left over.
                order.ShipEmail = order.BillEmail;
            }
        }

        /// <summary>
        /// Loads an order total entry
        /// </summary>
        private void LoadOrderTotal(YahooOrderEntity order, XPathNavigator totalElement)
        {
            string totalType = totalElement.GetAttribute("type", "");
            string totalDescription = totalElement.GetAttribute("description", "");
            // Convert.ToDecimal uses the current culture and throws FormatException on an empty or
            // non-numeric total.
            decimal amount = Convert.ToDecimal(totalElement.Value);

            // ORDER_TOTAL sets the order total, SUBTOTAL is dropped, SUBTOTAL_DISCOUNT replaces
            // the ITEMIZEDUNIT price when that item exists, and every other type, including a
            // discount with no such item, becomes a charge.
            if (totalType == "ORDER_TOTAL")
            {
                order.OrderTotal = amount;
            }
            else if (totalType == "SUBTOTAL")
            {
                return;
            }
            else if (totalType == "SUBTOTAL_DISCOUNT" && UpdateChargeEntry(order, amount))
            {
                return;
            }
            else
            {
                OrderChargeEntity charge = CreateCharge(order);
                // Charge types are stored upper-cased, so "shipping" and "SHIPPING" end up the
                // same.
                charge.Type = totalType.ToUpper();
                charge.Description = totalDescription;
                charge.Amount = amount;
            }
        }

        /// <summary>
        /// Updates the "ITEMIZEDUNIT" charge to the new price since we can't have negative amount lines
        /// </summary>
        private bool UpdateChargeEntry(YahooOrderEntity order, decimal newAmount)
        {
            // Only the first item coded ITEMIZEDUNIT is changed; a false return sends the amount
            // on to become an ordinary charge.
            OrderItemEntity item = order.OrderItems.FirstOrDefault(i => i.Code == "ITEMIZEDUNIT");

            if (item != null)
            {
                item.UnitPrice = newAmount;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Create a placeholder item for the URL
        /// </summary>
        private void LoadOrderItem(YahooOrderEntity order, string itemUrl)
        {
            // The placeholder has quantity 1 and zero price, so it adds nothing to item totals;
            // the URL is kept only in its attribute.
            YahooOrderItemEntity item = (YahooOrderItemEntity)CreateOrderItem(order);
            item.YahooProductID = "URL";
            item.Code = "URL";
            item.Name = "Item URL";
            item.Quantity = 1;
            item.UnitPrice = 0;

            OrderItemAttributeEntity attribute = CreateItemAttribute(item);
            attribute.Name = "Item URL";
            attribute.Description = itemUrl;
            attribute.UnitPrice = 0;
        }

        /// <summary>
        /// Cleans the string of attribute parsing characters
        /// </summary>
        private string CleanAttributeText(string attributeText)
        {
            // Every occurrence of "[+]" is replaced; the text is otherwise left as is.
            return attributeText.Replace("[+]", "[1F]");
        }

        /// <summary>
        /// Load an order item
        /// </summary>
        private void LoadOrderItem(YahooOrderEntity order, XPathNavigator element)
        {
            YahooOrderItemEntity item = (YahooOrderItemEntity)CreateOrderItem(order);
            item.YahooProductID = XPathReader.Evaluate(element, "ItemID", "");
            // Code and SKU get the cleaned ItemID while YahooProductID keeps the raw value, which
            // is also the key for the weight lookup below.
            item.Code = CleanAttributeText(XPathReader.Evaluate(element, "ItemID", ""));
            item.SKU = item.Code;
            item.Name = CleanAttributeText(XPathReader.Evaluate(element, "ItemName", ""));
            item.Quantity = XPathReader.Evaluate(element, "Quantity", 0);
            item.UnitPrice = XPathReader.Evaluate(element, "UnitPrice", 0.0M);
            item.Weight = ProductWeightLookup.GetCachedWeight((YahooStoreEntity) GetStore(), item.YahooProductID);

            // Thumbnail
            string itemLink = XPathReader.Evaluate(element, "ItemLink", "");
            if (itemLink != "")
            {
                // The pattern captures the text after "<strong>Order#:</strong>" and one space up
                // to the end of that line; with no match the group value is empty, so Thumbnail
                // and Image both become "".
                Match thumbnailMatch = purchaseIdRegex.Match(itemLink);
                item.Thumbnail = thumbnailMatch.Groups["yahooid"].Value;
                item.Image = thumbnailMatch.Groups["yahooid"].Value;
            }

            // Each Option child becomes one zero-priced attribute, in document order.
            foreach (XPathNavigator attributeNode in element.Select("Option"))
            {
                LoadOrderItemAttribute(item, attributeNode);
            }
        }

        /// <summary>
        /// Load an order item attribute
        /// </summary>
        private void LoadOrderItemAttribute(YahooOrderItemEntity item, XPathNavigator element)
        {
            OrderItemAttributeEntity attribute = CreateItemAttribute(item);

            // The option's name attribute is the label and its text content the value; a missing
            // name gives an empty string.
            attribute.Name = element.GetAttribute("name", "");
            attribute.Description = element.Value;
            attribute.UnitPrice = 0;
        }

        /// <summary>
        /// Load the billing/shipping info into the given person
        /// </summary>
        private void LoadPerson(AddressEntity person, XPathNavigator element)
        {
            // Names come as separate FirstName and LastName elements.
            person.NameParseStatus = AddressKind.Simple;
            person.FirstName = XPathReader.Evaluate(element, "FirstName", "");
            person.LastName = XPathReader.Evaluate(element, "LastName", "");
            person.Company = XPathReader.Evaluate(element, "Company", "");
            person.Street1 = XPathReader.Evaluate(element, "Address1", "");
            person.Street2 = XPathReader.Evaluate(element, "Address2", "");
            person.City = XPathReader.Evaluate(element, "City", "");
            person.PostalCode = XPathReader.Evaluate(element, "PostalCode", "");
            person.CountryCode = XPathReader.Evaluate(element, "CountryCode", "");
            person.StateProvCode = XPathReader.Evaluate(element, "State", "");
            person.Phone = XPathReader.Evaluate(element, "Phone", "");
            person.Email = XPathReader.Evaluate(element, "Email", "");

            // In case the State never gets filled in due to country code not being valid, cut short the state code to 2 digits
            if (person.StateProvCode.Length > 2)
            {
                person.StateProvCode = person.StateProvCode.Substring(0, 2);
            }
        }

        /// <summary>
        /// Loads an entry into the over all payment details (even though it looks like a charge entity)
        /// </summary>
        private void LoadPaymentDetail(YahooOrderEntity order, string label, string value)
        {
            // Each call adds a new detail entry and never replaces one with the same label.
            OrderPaymentDetailEntity detail = CreatePaymentDetail(order);
            detail.Label = label;
            detail.Value = value;
        }
    }
}
