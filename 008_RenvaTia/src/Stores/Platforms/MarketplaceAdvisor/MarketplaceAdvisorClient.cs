/*
 * Builds XML request documents for the MarketplaceAdvisor API, posts them and turns the replies
 * into strings, order results or exceptions. Each public method follows the same sequence:
 * WriteCredentionals opens a root element holding the account credentials, the method writes its
 * own elements, WriteEnd closes the root, and ProcessRequest sends the text. ProcessRequest picks
 * the endpoint from the account type, logs a copy of the request with the password value masked,
 * logs the raw reply and raises a MarketplaceAdvisorException when the reply carries a status
 * other than -1. Instances come from Create, and fetched orders are kept in a static cache shared
 * by all instances of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using RenvaTia.ApplicationCore;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.AppDomainHelpers;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using System.Xml.Linq;
using System.Xml.XPath;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// Client-side proxy for using MarketplaceAdvisor API services
    /// </summary>
    public class MarketplaceAdvisorClient : MarshalByRefObject
    {
        /// <summary>
        /// Chooses the endpoint in ProcessRequest: the value 1 selects one address and any other
        /// value selects the other.
        /// </summary>
        private readonly int accountType;

        /// <summary>
        /// Written into every request by WriteCredentionals and used as the second argument to
        /// PasswordEncryptor.d together with password.
        /// </summary>
        private readonly string username;

        /// <summary>
        /// Passed to PasswordEncryptor.d along with username; the result is sent in the request and
        /// masked in the logged copy.
        /// </summary>
        private readonly string password;

        /// <summary>
        /// Creates a per-request logger in ProcessRequest and records the count mismatch warning in
        /// VerifyOrderIds.
        /// </summary>
        private RemoteLog4netLogger log;

        /// <summary>
        /// Gets the cache of load orders id/results
        /// </summary>
        private static readonly Dictionary<long, OrderResult> orderCache = new Dictionary<long, OrderResult>();

        /// <summary>
        /// Written into each order list request alongside the caller's pageSize argument, so the
        /// request carries both 200 and pageSize.
        /// </summary>
        private const int OrdersPerPage = 200;
        /// <summary>
        /// initializes a new instance of the <see cref="T:MarketplaceAdvisorClient"/> class.
        /// </summary>
        /// <param name="accountType">Type of the account.</param>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <param name="log">Logger</param>
        private MarketplaceAdvisorClient(int accountType, string username, string password, RemoteLog4netLogger log)
        {
            // The class derives from MarshalByRefObject, so a reference to it can be handed across
            // an AppDomain boundary while these fields stay with the object.
            this.accountType = accountType;
            this.username = username;
            this.password = password;
            this.log = log;
        }

        /// <summary>
        /// Gets a new <see cref="T:MarketplaceAdvisorClient"/> for use in the AppDomain
        /// </summary>
        /// <param name="account">Store account.</param>
        /// <returns></returns>
        public static MarketplaceAdvisorClient Create(MarketplaceAdvisorStoreEntity account)
        {
            // The array order matches the private constructor's parameter order exactly (account
            // type, username, password, logger), so reordering either one changes which value
            // lands in which field.
            object[] parameters =
            {
                account.AccountType,
                account.Username,
                account.Password,
                new RemoteLog4netLogger(typeof (MarketplaceAdvisorClient))
            };

            // Returns whatever AppDomainLauncher.a produces for these parameters.
            return AppDomainLauncher.a<MarketplaceAdvisorClient>(parameters);
        }

        /// <summary>
        /// Sends a request with the account credentials and returns the response.
        /// </summary>
        /// <returns></returns>
        public string TestConnection()
        {
            XmlTextWriter xmlWriter;

            using (StringWriter stringWriter = new StringWriter())
            {
                xmlWriter = new XmlTextWriter(stringWriter);


                // The root element opened here stays open until WriteEnd, so the body elements
                // written next become its children.
                WriteCredentionals(xmlWriter);

                xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("金倀", 17), ResourceLookup.CreateTimeout("銿攟鋁鍃鉅銹鍇銹鑍鍱鋁", 17));

                WriteEnd(xmlWriter);

                // The raw reply text is returned unchanged once ProcessRequest has accepted its
                // status.
                string response = ProcessRequest(stringWriter.ToString());

                return response;
            }
        }

        /// <summary>
        /// Gets the ready to ship seller orders.
        /// </summary>
        /// <returns></returns>
        public string GetOrderList(int pageSize)
        {
            XmlTextWriter xmlWriter;

            using (StringWriter stringWriter = new StringWriter())
            {
                xmlWriter = new XmlTextWriter(stringWriter);

                WriteCredentionals(xmlWriter);

                xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 19), ResourceLookup.CreateTimeout("", 19));

                // The default window starts 30 days before the current UTC time; for example, a
                // call made now sends a start time 30 days earlier.
                DateTime endTime = DateTime.UtcNow;
                DateTime startTime = endTime.AddDays(-30);

                // When AppContextAccessor.a() returns true, the start time moves back eight years
                // instead of 30 days.
                if (AppContextAccessor.a())
                {
                    endTime = DateTime.UtcNow;
                    startTime = endTime.AddYears(-8);
                }

                xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 19), ResourceLookup.CreateTimeout("", 19));
                xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 19), startTime.ToString(ResourceLookup.CreateTimeout("", 19)));
                xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 19), OrdersPerPage.ToString());
                xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 19), pageSize.ToString());

                // The five extra elements are written only when the same flag that widened the
                // window is false.
                if (!AppContextAccessor.a())
                {
                    xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 19), ResourceLookup.CreateTimeout("", 19));
                    xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 19), ResourceLookup.CreateTimeout("", 19));
                    xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 19), ResourceLookup.CreateTimeout("", 19));
                    xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 19), ResourceLookup.CreateTimeout("", 19));
                    xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 19), ResourceLookup.CreateTimeout("", 19));
                }

                // WriteEnd must come after every body element, otherwise those elements would fall
                // outside the credentials root.
                WriteEnd(xmlWriter);

                string response = ProcessRequest(stringWriter.ToString());

                return response;
            }
        }

        /// <summary>
        /// Sends the given order ids and logs a warning when the number of results differs
        /// </summary>
        /// <param name="orderIDs"></param>
        public void VerifyOrderIds(List<long> orderIDs)
        {
            XmlTextWriter xmlWriter;

            using (StringWriter stringWriter = new StringWriter())
            {
                xmlWriter = new XmlTextWriter(stringWriter);

                WriteCredentionals(xmlWriter);

                xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 14), ResourceLookup.CreateTimeout("", 14));

                xmlWriter.WriteStartElement(ResourceLookup.CreateTimeout("", 14));

                // Each id in the list, duplicates included, becomes its own child element. An
                // empty list sends an empty container, and since zero results then match zero ids,
                // no warning is logged.
                foreach (long id in orderIDs)
                {
                    int orderID = (int)id;

                    xmlWriter.WriteStartElement(ResourceLookup.CreateTimeout("", 14));
                    xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 14), orderID.ToString());
                    xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 14), ResourceLookup.CreateTimeout("", 14));
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();

                WriteEnd(xmlWriter);

                string response = ProcessRequest(stringWriter.ToString());

                XPathNodeIterator results = XElement.Parse(response).CreateNavigator().Select(ResourceLookup.CreateTimeout("", 14));

                // Compares the number of result nodes in the reply with the number of ids sent;
                // for example, 5 ids with 4 results logs a warning with the arguments 4 and 5.
                // Nothing is thrown either way.
                if (results.Count != orderIDs.Count)
                {
                    log.LogWarning(ResourceLookup.CreateTimeout("", 14), new object[] { results.Count, orderIDs.Count });
                }
            }
        }

        /// <summary>
        /// Gets the load orders gets response result for the given id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public OrderResult GetOrder(long id)
        {
            // The cache is keyed by order id, so a second call with the same id returns the stored
            // result without any request.
            OrderResult result;

            // Only request the order if it hasn't been cached yet
            if (!orderCache.TryGetValue(id, out result))
            {
                XmlTextWriter xmlWriter;

                using (StringWriter stringWriter = new StringWriter())
                {
                    xmlWriter = new XmlTextWriter(stringWriter);

                    WriteCredentionals(xmlWriter);

                    xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 14), ResourceLookup.CreateTimeout("", 14));
                    xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 14), id.ToString());

                    WriteEnd(xmlWriter);

                    string response = ProcessRequest(stringWriter.ToString());

                    // Get the single response
                    XPathNavigator responseNode = XElement.Parse(response).CreateNavigator().SelectSingleNode(ResourceLookup.CreateTimeout("", 14));

                    // A reply without the expected node yields an empty OrderResult. It is cached
                    // like any other result, so that id is not requested again by later calls.
                    if (responseNode == null)
                    {
                        result = new OrderResult();
                    }
                    else
                    {
                        result = new OrderResult(responseNode);
                    }

                    orderCache[id] = result;
                }
            }

            return result;
        }

        /// <summary>
        /// Uploads the shipment details.
        /// </summary>
        /// <param name="order">The order.</param>
        /// <param name="shipment">The shipment.</param>
        /// <exception cref="T:MarketplaceAdvisorException"></exception>
        public void SubmitShipment(MarketplaceAdvisorOrderReference order, ShipmentSnapshot shipment)
        {
            XmlTextWriter xmlWriter;

            using (StringWriter stringWriter = new StringWriter())
            {
                xmlWriter = new XmlTextWriter(stringWriter);

                WriteCredentionals(xmlWriter);
                
                xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 10), ResourceLookup.CreateTimeout("", 10));
                xmlWriter.WriteStartElement(ResourceLookup.CreateTimeout("", 10));
                xmlWriter.WriteStartElement(ResourceLookup.CreateTimeout("", 10));
                // The order number comes from order.c(), and the ship date is moved back four
                // hours before formatting; for example, a ship date of 12:00 is sent as 08:00.
                xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 10), order.c().ToString());
                xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 10), ResourceLookup.CreateTimeout("", 10));
                xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 10), shipment.GetShipDate().AddHours(-4).ToString(ResourceLookup.CreateTimeout("", 10)));
                xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 10), shipment.GetTrackingNumber());
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();

                WriteEnd(xmlWriter);

                string response = ProcessRequest(stringWriter.ToString());

                XElement statusElement = XElement.Parse(response).XPathSelectElement(ResourceLookup.CreateTimeout("", 10));
                // A reply without the status element is treated as a failure and raises
                // MarketplaceAdvisorException.
                if (statusElement == null)
                {
                    throw new MarketplaceAdvisorException(ResourceLookup.CreateTimeout("", 10));
                }

                string status = statusElement.Value;

                // Any status value other than the expected one also raises
                // MarketplaceAdvisorException, with that status formatted into the message.
                if (status != ResourceLookup.CreateTimeout("", 10))
                {
                    throw new MarketplaceAdvisorException(string.Format(ResourceLookup.CreateTimeout("", 10), status));
                }
            }
        }

        /// <summary>
        /// Processes the request.
        /// </summary>
        /// <param name="xml">The XML.</param>
        /// <returns></returns>
        private string ProcessRequest(string xml)
        {
            string uri = accountType == 1 ? ResourceLookup.CreateTimeout("", 7) : ResourceLookup.CreateTimeout("", 7);

            ApiRequest request = new ApiRequest();
            request.s(new Uri(uri));
            request.q(TimeSpan.FromMinutes(5));

            // The whole request document is added under an empty-string key.
            request.fu().Add("", xml);

            // The lambda passed to x adds a header to e.a().Headers whose value is two
            // PasswordEncryptor.d results joined by a separator.
            request.x((sender, e) => e.a().Headers.Add(ResourceLookup.CreateTimeout("", 10),
                PasswordEncryptor.d(ResourceLookup.CreateTimeout("", 10), ResourceLookup.CreateTimeout("", 10)) +
                ResourceLookup.CreateTimeout("", 10) +
                PasswordEncryptor.d(ResourceLookup.CreateTimeout("", 10), ResourceLookup.CreateTimeout("", 10))));

            // The logger is named after the value of the first matching descendant in the request;
            // First throws when the request has no such element.
            RemoteApiLogger logger = log.CreateLogger(XElement.Parse(xml).Descendants(ResourceLookup.CreateTimeout("", 7)).First().Value);

            // The request is parsed a second time so that masking edits only this logged copy and
            // never the text being sent.
            XElement logXml = XElement.Parse(xml);
            string plainPassword = PasswordEncryptor.d(password, username);
            if (!string.IsNullOrEmpty(plainPassword))
            {
                // Each leaf element whose value equals the same PasswordEncryptor.d(password,
                // username) value that WriteCredentionals wrote is replaced with asterisks. The
                // ToList call collects the matches before any value changes.
                foreach (XElement element in logXml.Descendants().Where(el => !el.HasElements && el.Value == plainPassword).ToList())
                {
                    element.Value = "********";
                }
            }

            logger.LogRequest(logXml.ToString());

            try
            {
                using (ApiResponse reader = request.aa())
                {
                    string readResult = reader.fj();

                    // The reply is logged before XmlComparer.b transforms it, so the log keeps the
                    // raw text while the rest of the method works on the transformed string.
                    logger.LogResponse(readResult);

                    readResult = XmlComparer.b(readResult);

                    XPathNavigator responseNavigator = XElement.Parse(readResult).CreateNavigator();

                    int status = XPathReader.b(responseNavigator, ResourceLookup.CreateTimeout("", 7), -1, false);

                    // A status other than -1 raises MarketplaceAdvisorException, its message taken
                    // from the reply or formatted with the status number.
                    if (status != -1)
                    {
                        throw new MarketplaceAdvisorException(XPathReader.a(responseNavigator, ResourceLookup.CreateTimeout("", 7),
                            string.Format(ResourceLookup.CreateTimeout("", 7), status)));
                    }

                    return readResult;
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the MarketplaceAdvisorException thrown above, is
                // passed to NetworkErrorClassifier.d with the MarketplaceAdvisorException type,
                // and whatever it returns is thrown.
                throw NetworkErrorClassifier.d(ex, typeof(MarketplaceAdvisorException));
            }
        }

        /// <summary>
        /// Writes the username and password to the XmlTextWriter.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        private void WriteCredentionals(XmlTextWriter xmlWriter)
        {
            // Opens the root element without closing it; each caller must pair this with WriteEnd.
            xmlWriter.WriteStartElement(ResourceLookup.CreateTimeout("", 10));
            xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 10), username);
            xmlWriter.WriteElementString(ResourceLookup.CreateTimeout("", 10), PasswordEncryptor.d(password, username));
        }

        /// <summary>
        /// Closes the element opened by WriteCredentionals
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        private void WriteEnd(XmlTextWriter xmlWriter)
        {
            // Closes only the innermost open element, so any body elements the caller opened must
            // already be closed before this call.
            xmlWriter.WriteEndElement();
        }
    }
}
