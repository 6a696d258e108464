/*
 * Wraps Amazon Marketplace Web Service calls for one store: a service status check, order and
 * order-item paging, marketplace listing, product lookup by ASIN, upload of a
 * shipment-confirmation feed and a clock-skew check. Each public call that goes through Submit
 * builds an ApiRequest and hands it over. Submit calls InitializeSubmission to add the common
 * parameters, fetch and save an auth token when the store has none, and sign the sorted
 * parameters. It then sends the request through the per-instance ApiThrottler and checks the reply
 * for Amazon errors. Paged calls repeat with NextToken until it comes back empty, and the request
 * builder supplies endpoints, versions, namespaces and the encrypted keys used for signing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.IO.Text;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Stores.Communication.Throttling;

namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    /// <summary>
    /// Client used to communicate with Amazon's Marketplace Web Serivces
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public sealed class AmazonMwsClient : IAmazonMwsSession, IDisposable
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(AmazonMwsClient));

        // Maximum number of items sent in a single request
        public const int MaxBatchSize = 5;

        /// <summary>
        /// Created once from the factory with the store. Every request URI, action name, version,
        /// XML namespace and signing key in this class comes from it.
        /// </summary>
        readonly IAmazonMwsRequestBuilder requestBuilder;
        readonly AmazonStoreEntity store;
        /// <summary>
        /// Created in the constructor and disposed in Dispose; every call made through Submit is
        /// executed by it.
        /// </summary>
        readonly ApiThrottler throttler;
        readonly ShipmentService shipmentService;
        /// <summary>
        /// Null until a caller sets Throttler. Whatever value it holds when a request is submitted
        /// is passed to the throttler with that request.
        /// </summary>
        ILockHandle throttlerLock;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonMwsClient(AmazonStoreEntity store,
            ShipmentService shipmentService,
            Func<AmazonOrder, IAmazonMwsRequestBuilder> createRequestBuilder)
        {
            this.shipmentService = shipmentService;
            // Only the store is null-checked. It is checked before the factory runs, so a null
            // store fails here with an argument error rather than inside the request builder.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(store, nameof(store));

            this.store = store;
            requestBuilder = createRequestBuilder(store);

            // Each client creates and owns its own throttler instance.
            throttler = new ApiThrottler();
        }

        /// <summary>
        /// The wrapped store entity
        /// </summary>
        public AmazonStoreEntity Store => store;

        /// <summary>
        /// Getter/setter for the lock used when throttling the client
        /// </summary>
        public ILockHandle Throttler
        {
            get => throttlerLock;
            set => throttlerLock = value;
        }

        /// <summary>
        /// Verifies that AWS is up and running
        /// </summary>
        public async Task InitializeAsync()
        {
            log.Info("TestServiceStatus");

            // Create the request object
            ApiRequest request = new ApiRequest();

            // Submit the request
            ApiResponse response = await Submit(request, AmazonMwsApiCall.GetServiceStatus).ConfigureAwait(false);

            // Handle the response
            AmazonMwsUtility.ThrowIfErrorResponse(AmazonMwsApiCall.GetServiceStatus, response, requestBuilder);

            // Read service status from the response document
            ApiResult serviceStatus = ReadServiceStatus(AmazonMwsApiCall.GetServiceStatus, response);

            // Report status back
            log.InfoFormat("Ping Status: {0} - {1}", serviceStatus.StatusCode, serviceStatus.Message);

            // If there was an error, report it back
            if (serviceStatus.StatusCode == AmazonMwsResultKind.Failure)
            {
                // Only a RED status (Failure) reaches here. GREEN_I, YELLOW and unrecognised
                // statuses are only logged, and initialization succeeds. Example: the message
                // "Maintenance" gives the exception text "TestConnection: Maintenance", and an
                // empty message leaves just "TestConnection".
                string errorDetails = "TestConnection";

                if (serviceStatus.Message.Length > 0)
                {
                    errorDetails += ": " + serviceStatus.Message;
                }

                throw new AmazonException(errorDetails, null);
            }
        }

        /// <summary>
        /// Sends a test order item request to verify that the store account is configured correctly
        /// </summary>
        public async Task DisconnectAsync()
        {
            // Probes the account with a ListOrderItems call that carries a fixed string value. The
            // call passes if no exception is raised or if Amazon only throttles it.
            string testOrderId = "TestListOrderItems";

            try
            {
                ApiRequest request = new ApiRequest();
                request.RequestParameters.Add("SellerId", testOrderId);

                ApiResponse response = await Submit(request, AmazonMwsApiCall.ListOrderItems).ConfigureAwait(false);
                // Reading the body is the only use of the reply. Success means no exception
                // reached the catch below.
                response.GetResponseData();
            }
            catch (AmazonException ex)
            {
                // Amazon rejecting the parameter value is logged and reported as a misconfigured
                // store. A throttled reply is swallowed, so the probe counts as passed. Any other
                // Amazon error code is rewrapped with a general connection message. Exceptions
                // that are not AmazonException pass through unchanged.
                if (ex.Code.Equals("InvalidParameterValue", StringComparison.OrdinalIgnoreCase))
                {
                    log.Error(ex);
                    throw new AmazonException("An incorrectly configured Amazon store account is sending invalid order information to RenvaTia.\n" +
                                               "Please disable it to avoid generating additional Amazon errors.");
                }

                if (!ex.Code.Equals("RequestThrottled", StringComparison.OrdinalIgnoreCase))
                {
                    throw new AmazonException("There was an issue connecting to Amazon's services.", ex);
                }
            }
        }

        /// <summary>
        /// Returns list of marketplace participations
        /// </summary>
        public async Task<List<MarketplaceParticipation>> GetReportsAsync()
        {
            // Create the request
            ApiRequest request = new ApiRequest();
            // InitializeSubmission skips the SellerId, MarketplaceId and auth-token steps for
            // ListMarketplaceParticipations, so the seller and token are added here. A blank
            // AuthToken is sent as it is, with no token fetch.
            request.RequestParameters.Add("SellerId", store.MerchantID);
            request.RequestParameters.Add("MWSAuthToken", store.AuthToken);

            AmazonMwsApiCall callType = AmazonMwsApiCall.ListMarketplaceParticipations;

            // Submit the request
            ApiResponse response = await Submit(request, callType).ConfigureAwait(false);

            // The body is parsed directly because Submit has already thrown for error replies.
            XDocument responseDocument = XDocument.Parse(response.GetResponseData());
            List<MarketplaceParticipation> marketplaceList = new List<MarketplaceParticipation>();

            // XPath needs a prefix bound to the call's namespace to match the namespaced
            // Marketplace elements. The child lookups below use the same namespace as an
            // XNamespace.
            XmlNamespaceManager resultNsmgr = new XmlNamespaceManager(new NameTable());
            resultNsmgr.AddNamespace("idx", requestBuilder.GetNamespace(callType).NamespaceName);
            XNamespace ns = requestBuilder.GetNamespace(callType).NamespaceName;

            foreach (XElement xMarketplace in responseDocument.XPathSelectElements("//idx:Marketplace", resultNsmgr))
            {
                // Casting a missing child element to string yields null, so an absent field leaves
                // its property null instead of throwing.
                string marketplaceID = (string) xMarketplace.Element(ns + "MarketplaceId");
                string name = (string) xMarketplace.Element(ns + "Name");
                string domainName = (string) xMarketplace.Element(ns + "DomainName");

                marketplaceList.Add(new MarketplaceParticipation
                {
                    MarketplaceID = marketplaceID,
                    Name = name,
                    DomainName = domainName
                });
            }

            // A reply with no Marketplace elements gives an empty list, not null.
            return marketplaceList;
        }

        /// <summary>
        /// Loops over the orders available from Amazon using the given start date
        /// to create the initial request
        /// </summary>
        public async Task ProcessOrdersAsync(DateTime? startDate, Func<XPathNamespaceNavigator, Task<bool>> callback)
        {
            string nextToken = null;
            // With no start date, the search reaches back two years from the current UTC time.
            DateTime lastModifiedDate = startDate ?? DateTime.UtcNow.AddYears(-2);

            // Stay two minutes behind so delayed updates on Amazon's side don't cause orders to be skipped
            if (lastModifiedDate > DateTime.UtcNow - TimeSpan.FromMinutes(2))
            {
                // Example: a start date one minute ago is moved back to two minutes ago, while a
                // start date from yesterday is kept.
                lastModifiedDate = DateTime.UtcNow - TimeSpan.FromMinutes(2);
            }

            // The first page uses ListOrders and filters by LastUpdatedAfter. Each later page uses
            // ListOrdersByNextToken with the token from the previous reply. Paging ends when the
            // token is empty or the callback returns false.
            do
            {
                // Create the request
                ApiRequest request = new ApiRequest();
                // The marketplace filter, the FBA filter and the status list are sent on every
                // page, not only the first.
                request.RequestParameters.Add("MarketplaceId.Id.1", store.MarketplaceID);
                AmazonMwsApiCall callType = (nextToken == null ? AmazonMwsApiCall.ListOrders : AmazonMwsApiCall.ListOrdersByNextToken);
                if (callType == AmazonMwsApiCall.ListOrders)
                {
                    // The date is formatted with a literal Z and is not converted, so startDate
                    // must already be in UTC for the filter to be correct.
                    request.RequestParameters.Add("LastUpdatedAfter", ConvertFinalRequestDate(lastModifiedDate));
                }
                else
                {
                    request.RequestParameters.Add("NextToken", nextToken);
                }
                if (store.ExcludeFBA)
                {
                    // MFN restricts results to merchant-fulfilled orders when the store excludes
                    // FBA.
                    request.RequestParameters.Add("FulfillmentChannel.Channel.1", "MFN");
                }
                request.RequestParameters.Add("OrderStatus.Status.1", "Canceled");
                request.RequestParameters.Add("OrderStatus.Status.2", "PartiallyShipped");
                request.RequestParameters.Add("OrderStatus.Status.3", "Shipped");
                request.RequestParameters.Add("OrderStatus.Status.4", "Unfulfillable");
                request.RequestParameters.Add("OrderStatus.Status.5", "Unshipped");

                // Submit the request
                XPathNamespaceNavigator apiResult = AmazonMwsUtility.LoadResponseDocument(await Submit(request, callType).ConfigureAwait(false), callType, requestBuilder);

                // See if there is more data
                nextToken = GetNextToken(apiResult);

                // Callback with the order numbers
                if (!await callback(apiResult).ConfigureAwait(false))
                {
                    // The token is read before the callback runs, but a false return stops paging
                    // even when more pages remain.
                    break;
                }
            }
            while (nextToken != null && nextToken.Length > 0);
        }

        /// <summary>
        /// Returns an empty string when the response has no NextToken. Both paging loops treat that
        /// the same as null and stop.
        /// </summary>
        private static string GetNextToken(XPathNamespaceNavigator apiResult) =>
            XPathReader.ReadString(apiResult, "NextToken", "");

        /// <summary>
        /// Returns order item details from an order number
        /// </summary>
        public async Task ProcessReportAsync(string orderNumber, Action<XPathNamespaceNavigator> callback)
        {
            // Pages through the items of one order. The first call sends AmazonOrderId and each
            // later call sends only the NextToken from the previous reply. Unlike
            // ProcessOrdersAsync, the callback cannot stop the loop, so every page is delivered.
            string nextToken = null;
            do
            {
                // Create the request
                ApiRequest request = new ApiRequest();
                AmazonMwsApiCall callType = (nextToken == null ? AmazonMwsApiCall.ListOrderItems : AmazonMwsApiCall.ListOrderItemsByNextToken);
                switch (callType)
                {
                    case AmazonMwsApiCall.ListOrderItems:
                        request.RequestParameters.Add("AmazonOrderId", orderNumber);
                        break;

                    case AmazonMwsApiCall.ListOrderItemsByNextToken:
                        request.RequestParameters.Add("NextToken", nextToken);
                        break;
                }

                // Submit the request
                ApiResponse response = await Submit(request, callType).ConfigureAwait(false);
                XPathNamespaceNavigator apiResult = AmazonMwsUtility.LoadResponseDocument(response, callType, requestBuilder);

                nextToken = GetNextToken(apiResult);

                callback(apiResult);
            }
            while (nextToken != null && nextToken.Length > 0);
        }

        /// <summary>
        /// Retrieves a matching product by asin
        /// </summary>
        public async Task<XPathNamespaceNavigator> SubmitFeedAsync(List<AmazonOrderItemEntity> items)
        {
            // The call performed is a GetMatchingProductForId lookup by ASIN, covering at most
            // MaxBatchSize items per request.
            AmazonMwsApiCall callType = AmazonMwsApiCall.GetMatchingProductForId;
            // Checked before the request is built. Six items throw; five or fewer go out in one
            // call.
            if (items.Count > MaxBatchSize)
            {
                throw new InvalidOperationException($"Attempt to exceed maximum number of items ({MaxBatchSize}) in order submission to Amazon.");
            }

            // Create the request
            ApiRequest request = new ApiRequest();
            request.RequestParameters.Add("IdType", "ASIN");
            request.RequestParameters.Add("MarketplaceId", store.MarketplaceID);
            for (int i = 0; i < items.Count; i++)
            {
                // Ids are numbered from 1, so three items produce IdList.Id.1, IdList.Id.2 and
                // IdList.Id.3. An empty list sends no ids at all.
                request.RequestParameters.Add(string.Format("IdList.Id.{0}", i + 1), items[i].ASIN);
            }

            // Submit the request
            ApiResponse response = await Submit(request, callType).ConfigureAwait(false);

            XPathNamespaceNavigator apiResult = AmazonMwsUtility.LoadResponseDocument(response, callType, requestBuilder);
            // Binds the amz prefix to a Products schema URI built from the same value
            // InitializeSubmission sends as Version, so callers can query product elements with
            // amz: in their XPath.
            apiResult.Namespaces.AddNamespace("amz", string.Format(@"https://mws.amazonservices.com/Products/{0}/default.xsd", requestBuilder.BuildRequestUrl(callType)));

            return apiResult;
        }

        /// <summary>
        /// Submits shipping confirmation to Amazon
        /// </summary>
        public async Task UpdateOrderItemsAsync(List<ShipmentOrder> shipments)
        {
            // A null or empty list returns before any feed is built or any network call is made.
            if (shipments == null || shipments.Count == 0)
            {
                return;
            }

            // Create the document with shipment details
            string document = await CreateFulfillmentFeed(shipments).ConfigureAwait(false);

            // The whole list goes out as one feed document in a single SubmitFeed call.
            await SubmitFeed(document).ConfigureAwait(false);
        }

        /// <summary>
        /// Uploads Shipment Confirmation Feed to the Amazon Marketplace
        /// </summary>
        private async Task SubmitFeed(string feedDocument)
        {
            // Create the request
            Md5SignedRequest request = new Md5SignedRequest();
            // Md5SignedRequest carries the feed as body content. Submit recognises this type and
            // also logs its body bytes.
            request.RequestParameters.Add("Marketplace", store.MarketplaceID);
            request.RequestParameters.Add("SellerId", store.MerchantID);
            request.RequestParameters.Add("FeedType", "_POST_ORDER_FULFILLMENT_DATA_");
            request.SetContent(feedDocument);

            // Submit the request
            ApiResponse response = await Submit(request, AmazonMwsApiCall.SubmitFeed).ConfigureAwait(false);

            string responseData = response.GetResponseData();
            XNamespace ns = requestBuilder.GetNamespace(AmazonMwsApiCall.SubmitFeed);
            // Only the first FeedSubmissionId is read. If none is present, nothing is logged and
            // no error is raised, because Amazon error replies have already thrown inside Submit.
            string feedSubmissionId = (string) XDocument.Parse(responseData).Descendants(ns + "FeedSubmissionId").FirstOrDefault();

            if (feedSubmissionId != null)
            {
                log.InfoFormat("Shipping information uploaded to Amazon - FeedSubmissionId: {0}", feedSubmissionId);
            }
        }

        /// <summary>
        /// Creates the fulfillment feed to be sent to Amazon
        /// </summary>
        private async Task<string> CreateFulfillmentFeed(List<ShipmentOrder> shipments)
        {
            // The feed is built in memory. It is returned as a string only after the XML writer
            // and all element scopes have closed, so every element is complete.
            using (TextWriter textWriter = new EncodedStringWriter(Encoding.UTF8))
            {
                using (XmlTextWriter xml = new XmlTextWriter(textWriter))
                {
                    xml.Formatting = Formatting.Indented;

                    using (xml.DisableFormattingScope())
                    {
                        using (xml.WriteElementScope("AmazonEnvelope"))
                        {
                            // Write out the MWS header
                            xml.WriteAttributeString("xmlns", "xsi", null, @"http://www.w3.org/2001/XMLSchema-instance");
                            // The envelope points at Amazon's envelope schema through
                            // noNamespaceSchemaLocation and declares the xsi prefix that this
                            // attribute needs.
                            xml.WriteAttributeString("xsi", "noNamespaceSchemaLocation", null, @"amzn-envelope.xsd");
                            using (xml.WriteElementScope("Header"))
                            {
                                xml.WriteElementString("DocumentVersion", "1.01");
                                xml.WriteElementString("MerchantIdentifier", store.MerchantID);
                            }

                            // We only do Fulfillment feeds
                            xml.WriteElementString("MessageType", "OrderFulfillment");

                            // index counts every shipment in the list, including ones
                            // WriteShipmentDetails skips, and feeds the MessageID calculation.
                            int index = 0;
                            foreach (ShipmentOrder shipmentDetails in shipments)
                            {
                                // Shipments are written one at a time because each may await
                                // normalization before its message is written.
                                await WriteShipmentDetails(xml, shipmentDetails, index).ConfigureAwait(false);
                                index++;
                            }
                        }
                    }
                }

                return textWriter.ToString();
            }
        }

        /// <summary>
        /// Write Shipment Details
        /// </summary>
        private async Task WriteShipmentDetails(XmlTextWriter xml, ShipmentOrder shipmentDetails, int index)
        {
            ShipmentEntity shipment = shipmentDetails.Shipment;

            // Shipments that are unprocessed or voided are left out of the feed with a warning,
            // and no Message element is written for them.
            if (!shipment.Processed || shipment.Voided)
            {
                log.WarnFormat("Skipping {0}, it is not processed or is voided", shipment.ShipmentID);
                return;
            }

            try
            {
                // Normalization runs before anything is written. A shipment found to be deleted
                // therefore leaves no partial Message element. Exceptions other than the two
                // caught here propagate and abort the whole feed.
                await shipmentService.NormalizeAsync(shipment).ConfigureAwait(false);
            }
            catch (ObjectDeletedException)
            {
                log.WarnFormat("Skipping {0}, it has been deleted", shipment.ShipmentID);
                return;
            }
            catch (SqlForeignKeyException)
            {
                log.WarnFormat("Skipping {0}, it has been deleted", shipment.ShipmentID);
                return;
            }

            WriteMessage(xml, shipmentDetails, shipment, index);
        }

        /// <summary>
        /// Writes the message element for a shipment
        /// </summary>
        void WriteMessage(XmlTextWriter xml, ShipmentOrder shipmentDetails, ShipmentEntity shipment, int index)
        {
            using (xml.WriteElementScope("Message"))
            {
                // MessageID is ShipmentID plus the list position. For example, shipment 1000 at
                // index 2 gives 1002.
                xml.WriteElementString("MessageID", (shipment.ShipmentID + index).ToString());
                WriteFulfillmentDetails(xml, shipmentDetails, shipment);
            }
        }

        /// <summary>
        /// Writes the fullfillment details
        /// </summary>
        void WriteFulfillmentDetails(XmlTextWriter xml, ShipmentOrder shipmentDetails, ShipmentEntity shipment)
        {
            using (xml.WriteElementScope("OrderFulfillment"))
            {
                // Write out the order id
                xml.WriteElementString("AmazonOrderID", shipmentDetails.AmazonOrderID);

                // Write out the ship date
                DateTime shipDate = shipment.ShipDate.ToLocalTime();

                // The ship date is kept between the order date and now. Example: for an order at
                // 9:00 with a ship date of 8:30, the date becomes 9:10. If the current time is
                // 9:05, the next check lowers it to 9:05.
                if (shipDate < shipment.Order.OrderDate)
                {
                    shipDate = shipment.Order.OrderDate.AddMinutes(10);
                }

                if (shipDate > DateTime.Now)
                {
                    shipDate = DateTime.Now;
                }

                // zzz appends the local UTC offset, such as +02:00, which matches the local time
                // produced above.
                xml.WriteElementString("FulfillmentDate", shipDate.ToString("yyyy-MM-ddTHH:mm:sszzz"));

                WriteFulfillmentData(xml, shipment);
            }
        }

        /// <summary>
        /// Write the actual fulfillment data including carrier and tracking information
        /// </summary>
        void WriteFulfillmentData(XmlTextWriter xml, ShipmentEntity shipment)
        {
            using (xml.WriteElementScope("FulfillmentData"))
            {
                string serviceName = shipmentService.GetServiceName(shipment);
                // The greedy pattern removes everything from the first opening parenthesis to the
                // last closing one. "Ground (Residential)" becomes "Ground " with its trailing
                // space, and the result is written as CarrierCode.
                serviceName = Regex.Replace(serviceName, @"\(.+\)", string.Empty);

                (string carrierName, string shippingMethod, string trackingNumber) = AmazonShipmentHelper.GetShipmentDetails(shipment);
                xml.WriteElementString("ShippingMethod", shippingMethod);
                // CarrierName is written only when the helper returns a name that is not blank.
                if (carrierName.IsNotNullOrWhiteSpace())
                {
                    xml.WriteElementString("CarrierName", carrierName);
                }
                xml.WriteElementString("CarrierCode", serviceName);
                xml.WriteElementString("ShippingMethod", trackingNumber);
            }
        }

        /// <summary>
        /// Evaluates whether the local clock is close enough to Amazon's server time.
        /// </summary>
        /// <returns>False if the server time and local time differ by more than 10 minutes.</returns>
        public async Task<bool> HasPendingFeedsAsync()
        {
            try
            {
                // This GET bypasses Submit, so it is unsigned, unthrottled and unlogged. Only the
                // Timestamp in the error body of the reply is used.
                ApiRequest postRequest = new ApiRequest();
                postRequest.Uri = new Uri(requestBuilder.ServiceName);
                postRequest.Verb = HttpVerb.Get;

                using (ApiResponse response = await postRequest.GetResponseAsync().ConfigureAwait(false))
                {
                    string result = await response.ReadResult().ConfigureAwait(false);

                    if (!string.IsNullOrEmpty(result))
                    {
                        // Only an Error element directly under the root that carries a Timestamp
                        // attribute is examined. Any other body shape falls through to a true
                        // result.
                        XElement root = XDocument.Parse(result).Root.Element("Error");
                        if (root != null)
                        {
                            string serverTimeValue = (string) root.Attribute("Timestamp");
                            if (!string.IsNullOrEmpty(serverTimeValue) && DateTime.TryParse(serverTimeValue, out DateTime serverTime))
                            {
                                serverTime = serverTime.ToUniversalTime();

                                TimeSpan difference = serverTime - DateTime.UtcNow;
                                // Duration makes the check symmetric: Amazon's clock 15 minutes
                                // ahead or 15 minutes behind both exceed the limit, while a gap of
                                // exactly 10 minutes passes.
                                TimeSpan duration = difference.Duration();

                                if (duration.TotalMinutes > 10)
                                {
                                    log.ErrorFormat("Amazon Mws Inconsistent Server Date: {0}", duration);
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including network errors or an unparsable body, is only logged, and
                // the method then reports the clock as acceptable.
                log.WarnFormat("Unable to determine server time");
            }

            return true;
        }

        /// <summary>
        /// Gets an authentication token for the store credentials.
        /// </summary>
        async Task GetAuthToken()
        {
            // Create the request
            ApiRequest request = new ApiRequest();

            try
            {
                // Submit the request
                ApiResponse response = await Submit(request, AmazonMwsApiCall.GetAuthToken).ConfigureAwait(false);

                // InitializeSubmission skips EnsureAuthToken for GetAuthToken, which keeps this
                // request from calling back into this method. The amz prefix is resolved by the
                // navigator that LoadResponseDocument returns.
                XPathNavigator result = AmazonMwsUtility.LoadResponseDocument(response, AmazonMwsApiCall.GetAuthToken, requestBuilder).SelectSingleNode("//amz:MWSAuthToken");

                // A reply without an MWSAuthToken node is raised as an error rather than storing
                // an empty token.
                if (result == null)
                {
                    throw new AmazonException(typeof(AmazonMwsClient), "Unexpected response from Amazon when retrieving an authentication token.");
                }
                // The token is set on the store entity that this client shares and is saved at
                // once. Later requests from this client reuse it, as does any later load of the
                // store from the database.
                store.AuthToken = result.Value;

                // Save the new store entity back to the db
                using (DataConnection2 connection = new DataConnection2())
                {
                    connection.SaveEntity(store);
                }
            }
            catch (Exception ex)
            {
                // Every failure goes through WrapException, including the AmazonException thrown
                // above and a failed save.
                throw NetworkErrorClassifier.WrapException(ex, typeof(AmazonException));
            }
        }

        /// <summary>
        /// Submits a new API call to Amazon
        /// </summary>
        async Task<ApiResponse> Submit(ApiRequest submission, AmazonMwsApiCall apiCall)
        {
            try
            {
                // All parameters and the signature are fixed in this call. Nothing changed
                // afterwards is part of the signed query, so request parameters must not be added
                // after it.
                await InitializeSubmission(submission, apiCall).ConfigureAwait(false);

                log.InfoFormat("Submitting {0}", apiCall);

                ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.Amazon, requestBuilder.BuildRequestHeader(apiCall));
                apiLogEntry.LogRequest(submission);
                // For feed requests, the body bytes are logged as well as the request itself.
                Md5SignedRequest signedRequest = submission as Md5SignedRequest;
                if (signedRequest != null)
                {
                    apiLogEntry.LogRequest(signedRequest.GetBodyBytes(), "txt", "get");
                }

                // Header names are copied to a list first, so adding and removing headers does not
                // change the set being iterated. Each header, including the User-Agent set during
                // initialization, is re-added under its name with an amp; prefix, and the original
                // entry is removed.
                List<string> keyNames = submission.Headers.AllKeys.ToList();
                foreach (string s in keyNames)
                {
                    submission.Headers.Add("amp;" + s, submission.Headers[s]);
                    submission.Headers.Remove(s);
                }

                // The signed URI is kept in a header, and the request is then pointed at the
                // builder's endpoint. The signature was computed over the host of the earlier URI.
                submission.Headers.Add("MwsClientSource", submission.Uri.ToString());
                submission.Uri = requestBuilder.ServiceEndpoint;

                RequestThrottleParameters throttleParameters = new RequestThrottleParameters(apiCall, submission, Throttler);
                // The throttler runs SubmitCall with the lock currently held in Throttler, which
                // is null if it was never set.
                ApiResponse response = await throttler.ExecuteRequest<ApiRequestBase, ApiResponse>(throttleParameters, SubmitCall<ApiRequestBase>).ConfigureAwait(false);

                apiLogEntry.LogResponse(response.GetResponseData());

                // An Amazon error in the reply throws here. That exception reaches the general
                // catch below and is passed through WrapException like any other failure.
                AmazonMwsUtility.ThrowIfErrorResponse(apiCall, response, requestBuilder);

                return response;
            }
            catch (XmlException ex)
            {
                // Malformed XML anywhere in the submission path, including inside
                // ThrowIfErrorResponse, is reported as a parse failure instead of a network error.
                throw new AmazonException("The response returned from Amazon Web Services could not be parsed.", ex);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.WrapException(ex, typeof(AmazonException));
            }
        }

        /// <summary>
        /// Ensure that all of the required parameters are set for the submission.  Also attempts to
        /// retrieve an authorization token if the required info is not available.
        /// </summary>
        async Task InitializeSubmission(ApiRequest submission, AmazonMwsApiCall apiCall)
        {
            // A single UTC timestamp is taken at the start and is later sent as the Timestamp
            // parameter, which is also covered by the signature.
            DateTime lastmod = DateTime.UtcNow;
            string operation = requestBuilder.BuildRequestBody(apiCall);

            // The URI is the service name followed by the operation path. The same operation
            // string is part of the signed text below.
            submission.Uri = new Uri(requestBuilder.ServiceName + operation);
            submission.ParameterFormat = RequestParameterKeyValueFormat.IncludeName;

            submission.RequestParameters.Add("Action", requestBuilder.BuildRequestHeader(apiCall));

            // Only ListMarketplaceParticipations skips the store's SellerId and MarketplaceId.
            if (apiCall != AmazonMwsApiCall.ListMarketplaceParticipations)
            {
                submission.RequestParameters.Add("SellerId", store.MerchantID);
                submission.RequestParameters.Add("MarketplaceId", store.MarketplaceID);
            }

            // Everything but those two is assumed to need a token, since we don't know
            if (apiCall != AmazonMwsApiCall.GetAuthToken && apiCall != AmazonMwsApiCall.ListMarketplaceParticipations)
            {
                await EnsureAuthToken(submission).ConfigureAwait(false);
            }

            // Every parameter must be present before the signature is computed. These signing
            // fields are themselves covered by it.
            submission.RequestParameters.Add("SignatureMethod", "HmacSHA256");
            submission.RequestParameters.Add("SignatureVersion", "2");
            submission.RequestParameters.Add("Timestamp", ConvertFinalRequestDate(lastmod));

            submission.RequestParameters.Add("Version", requestBuilder.BuildRequestUrl(apiCall));
            submission.RequestParameters.Add("AWSAccessKeyId", DecryptKey(requestBuilder.ApiVersion));

            string method = submission.Verb == HttpVerb.Get ? "GET" : "POST";
            // Parameters are sorted by name using ordinal comparison, so uppercase names sort
            // before lowercase ones. The text to sign is the method, host, operation path and
            // query, joined by newlines, which is the Signature Version 2 canonical form.
            string query = RequestParameterCollectionExtensions.ToString(submission.RequestParameters.OrderBy(x => x.Name, StringComparer.Ordinal), RequestParameterKeyValueFormat.IncludeName);
            // The signing secret and the AWSAccessKeyId above both come from request-builder
            // values decrypted by DecryptKey.
            string hash = HmacSigner.ComputeSignature(string.Format("{0}\n{1}\n{2}\n{3}", method, submission.Uri.Host, operation, query), DecryptKey(requestBuilder.MarketplaceId), AmazonMwsErrorKind.Throttled);
            // Signature is added last and is therefore not part of the text it signs.
            submission.RequestParameters.Add("Signature", hash);
            submission.Headers.Add("User-Agent", string.Format("CoreClient/{0}", Assembly.GetExecutingAssembly().GetName().Version));
            submission.SuccessStatusCodes = new[] { HttpStatusCode.BadRequest };
        }

        /// <summary>
        /// Makes sure the store has an auth token and adds it to the request
        /// </summary>
        async Task EnsureAuthToken(ApiRequest submission)
        {
            // make sure we have an authToken
            if (string.IsNullOrWhiteSpace(store.AuthToken))
            {
                // Only a null, empty or whitespace token triggers a fetch. GetAuthToken saves the
                // fetched token on the store, and the line below adds it to this request.
                await GetAuthToken().ConfigureAwait(false);
            }

            submission.RequestParameters.Add("MWSAuthToken", store.AuthToken);
        }

        /// <summary>
        /// Actually submit the http call to Amazon
        /// </summary>
        async Task<ApiResponse> SubmitCall<T>(T submission) where T : ApiRequestBase
        {
            // The argument is checked before the try, so a null submission is never turned into a
            // network error here.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(submission, nameof(submission));

            try
            {
                return await submission.GetResponseAsync().ConfigureAwait(false);
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                // An HTTP 503 becomes a RequestThrottledException so it can be told apart from
                // other web failures, which are rethrown with their original stack.
                if (response != null && response.StatusCode == HttpStatusCode.ServiceUnavailable)
                {
                    throw new RequestThrottledException(ex.Message);
                }
                throw;
            }
        }

        /// <summary>
        /// Extract the service status from a service status response document
        /// </summary>
        ApiResult ReadServiceStatus(AmazonMwsApiCall callType, ApiResponse response)
        {
            try
            {
                XNamespace ns = requestBuilder.GetNamespace(callType);
                XDocument doc = XDocument.Parse(response.GetResponseData());

                // A missing Status element becomes an empty string, which falls to the default
                // case.
                string resultStatus = (string) doc.Descendants(ns + "Status").FirstOrDefault() ?? "";
                AmazonMwsResultKind statusCode = AmazonMwsResultKind.Success;
                string resultMessage = "";

                // Only the Text child of the first Message element is used. A missing Text element
                // gives a null message.
                var message = doc.Descendants(ns + "Message").Select(x => new { Text = (string) x.Element(ns + @"Text") }).FirstOrDefault();
                if (message != null)
                {
                    resultMessage = message.Text;
                }

                switch (resultStatus)
                {
                    case "GREEN":
                        statusCode = AmazonMwsResultKind.Success;
                        break;

                    case "GREEN_I":
                        statusCode = AmazonMwsResultKind.Partial;
                        break;

                    case "YELLOW":
                        statusCode = AmazonMwsResultKind.Retry;
                        break;

                    case "RED":
                        statusCode = AmazonMwsResultKind.Failure;
                        break;

                    // Any other status is reported along with the raw status value
                    default:
                        // Example: status BLUE with message x yields Retry and the message "BLUE -
                        // x". A missing status with message x gives " - x".
                        statusCode = AmazonMwsResultKind.Retry;
                        resultMessage = string.Format("{0} - {1}", resultStatus, resultMessage);
                        break;
                }

                return new ApiResult
                {
                    StatusCode = statusCode,
                    Message = resultMessage
                };
            }
            catch (XmlException)
            {
                // An unparsable reply is returned as a Retry result instead of throwing, so
                // InitializeAsync only logs it and does not fail.
                return new ApiResult
                {
                    Message = "Response was invalid",
                    StatusCode = AmazonMwsResultKind.Retry
                };
            }
        }

        /// <summary>
        /// Ensure that the date string converted to the expected ISO 8601 date format
        /// </summary>
        static string ConvertFinalRequestDate(DateTime dtIn)
        {
            // The Z is written as a literal character and no time-zone conversion happens, so the
            // input must already be in UTC for the string to be correct.
            return dtIn.ToString("yyyy-MM-ddTHH:mm:ssZ");
        }

        /// <summary>
        /// Decrypts a stored key so it can be used in a request
        /// </summary>
        static string DecryptKey(string encryptedKey)
        {
            // The AWSAccessKeyId and the signing secret are both decrypted through here using the
            // same fixed salt.
            return PasswordEncryptor.Decrypt(encryptedKey, "ENCRYPTION_SALT_PLACEHOLDER");
        }

        /// <summary>
        /// Dispose pooled resources
        /// </summary>
        public void Dispose()
        {
            // Disposing the client disposes the throttler that it created and owns.
            throttler.Dispose();
        }
    }
}
