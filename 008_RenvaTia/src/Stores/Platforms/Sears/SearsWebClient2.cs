using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Sears.OnlineUpdating;

namespace RenvaTia.Stores.Platforms.Sears
{
    /// <summary>
    /// Web client for Sears Services
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public partial class SearsWebClient2 : SearsClientBase
    {
        readonly ILog log;
        private readonly SearsCredentialProvider credentialProvider;
        private readonly ApiLogFactory apiLogEntryFactory;
        private DateTime dateRangeStart = DateTime.MinValue;
        private DateTime lastRequestDate = DateTime.MinValue;

        /// <summary>
        /// Constructor
        /// </summary>
        public SearsWebClient2(SearsCredentialProvider credentialProvider,
            ApiLogFactory apiLogEntryFactory,
            Func<Type, ILog> logFactory)
        {
            this.apiLogEntryFactory = apiLogEntryFactory;
            this.credentialProvider = credentialProvider;
            log = logFactory(GetType());
        }

        /// <summary>
        /// Gets whether the test service should be used
        /// </summary>
        public static bool GetTestMode() =>
            AppContextAccessor.GetSettings().GetValue(TestModeSettingKey, true);

        /// <summary>
        /// Sets whether the test service should be used
        /// </summary>
        public static void SetTestMode(bool value) =>
            AppContextAccessor.GetSettings().SetValue(TestModeSettingKey, value);

        /// <summary>
        /// Gets the URL for the order status update service
        /// </summary>
        private string UpdateIShipmentUrl =>
            UpdateOrderStatusUrlStart + ScreenScrapeUrlPrefix + UpdateOrderStatusServiceUrl;

        /// <summary>
        /// Gets the URL for the GetOrder service
        /// </summary>
        private string GetAllOrdersUrl => GetAllOrdersUrlStart + ScreenScrapeUrlPrefix + GetAllOrdersServiceUrl;

        /// <summary>
        /// Gets the actual URL part depending on whether or not test mode is enabled
        /// </summary>
        private string ScreenScrapeUrlPrefix => !GetTestMode() ? ScreenScrapeUrlRealPrefix : ScreenScrapeUrlDevelopmentPrefix;

        /// <summary>
        /// Downloads the orders of the current day
        /// </summary>
        public void DownloadOrders(ISearsStoreEntity store)
        {
            try
            {
                SetDateRange(DateTime.UtcNow);
                FetchOrderPage(store);
            }
            catch (SearsException ex)
            {
                throw new SearsException(DownloadOrdersErrorMessage, ex);
            }
        }

        /// <summary>
        /// Sets the start of the date range to the day of the given date
        /// </summary>
        public void SetDateRange(DateTime orderDateEndCandidate)
        {
            dateRangeStart = DateUtility.ToPortalDateTime(orderDateEndCandidate).Date;
            lastRequestDate = dateRangeStart;
        }

        /// <summary>
        /// Gets the next day of orders from Sears
        /// </summary>
        public GetAllOrderResult FetchOrderPage(ISearsStoreEntity store)
        {
            if (dateRangeStart == DateTime.MinValue)
            {
                throw new InvalidOperationException("PrepareWebClient must be called before any pull requests are made.");
            }

            ApiRequest request = new ApiRequest();

            string url = GetAllOrdersUrl;

            request.Url = new Uri(url);
            request.Verb = HttpVerb.Get;
            request.Headers.Add(GetAllOrdersHeaderStart, lastRequestDate.ToString(SearsUtility.FormatWithSlashes));
            request.Headers.Add(GetAllOrdersHeaderEnd, lastRequestDate.ToString(SearsUtility.FormatWithSlashes));

            XmlDocument responseDocument = ExecuteRequest(store, request, string.Format(MessageNameFormat, request.Headers.Get(GetAllOrdersHeaderEnd)));

            XPathNavigator message = responseDocument.CreateNavigator();

            TimeSpan totalSpan = lastRequestDate - dateRangeStart + TimeSpan.FromDays(1);
            DateTime rangeEndCandidate = DateUtility.ToPortalDateTime(DateTime.UtcNow);

            TimeSpan remainingSpan = rangeEndCandidate.Date - dateRangeStart;

            GetAllOrderResult result = new GetAllOrderResult((int) totalSpan.TotalDays, (int) remainingSpan.TotalDays + 1, message);

            // Go forward one more day
            lastRequestDate = lastRequestDate.AddDays(1);

            return result;
        }

        /// <summary>
        /// Updates a single order in Sears
        /// </summary>
        public void UploadTracking(ISearsStoreEntity store, OrderDetail updatingShipment, IEnumerable<ShipmentDetail> orderData)
        {
            XDocument updateRequest = SerializeOrderUpdate(updatingShipment, orderData);
            ApiPostRequest requestMessage = new ApiPostRequest();

            requestMessage.Url = new Uri(UpdateIShipmentUrl);
            requestMessage.Verb = HttpVerb.Post;
            requestMessage.ContentType = UpdateContentType;
            requestMessage.Headers.Add(string.Empty, updateRequest.ToString());

            ExecuteRequest(store, requestMessage, UpdateOrderStatusServiceName);
        }

        /// <summary>
        /// Gets the Xml to upload to Sears
        /// </summary>
        private XDocument SerializeOrderUpdate(OrderDetail updatingShipment, IEnumerable<ShipmentDetail> orderData)
        {
            // The namespace used to create all elements
            XNamespace entityClosureNamespace = XNamespace.Get(EntityClosureNamespaceUrl);

            // The namespace for schema
            XNamespace schemaNamespace = XNamespace.Get(SchemaNamespaceUrl);

            XDocument document = new XDocument(
                new XDeclaration(XmlConstants.Version, XmlConstants.UTF8, "true"),
                new XElement(entityClosureNamespace + EntityClosureRequestName,
                        new XAttribute(XNamespace.Xmlns + SchemaNamespaceAttribute, schemaNamespace)));

            // Build an Xml message
            XName entityClosureAlertName = entityClosureNamespace + EntityClosureAlertName;
            XName entityClosureAlertHeaderName = entityClosureNamespace + EntityClosureAlertHeaderName;
            XElement alertHeader = new XElement(entityClosureAlertName, new XElement(entityClosureAlertHeaderName,
                new XElement(entityClosureNamespace + StoreNumberName, updatingShipment.PoNumber + StoreNumberSuffix),
                new XElement(entityClosureNamespace + PoNumberName, updatingShipment.PoNumber),
                new XElement(entityClosureNamespace + OrderDateName, DateUtility.ToPortalDateTime(updatingShipment.OrderDate).ToString(ShipmentDateFormat))));

            foreach (ShipmentDetail orderUpdate in orderData)
            {
                string itemTrackingNumber = orderUpdate.TrackingNumber.Trim();

                if (string.IsNullOrEmpty(itemTrackingNumber))
                {
                    itemTrackingNumber = DefaultTrackingNumber;
                }

                alertHeader.Add(new XElement(entityClosureAlertName,
                    new XElement(entityClosureNamespace + TrackingNumberName, itemTrackingNumber),
                    new XElement(entityClosureNamespace + ShippedDateName, orderUpdate.ShipDate.ToString(ShipmentDateFormat)),
                    new XElement(entityClosureNamespace + CarrierName, orderUpdate.Carrier),
                    new XElement(entityClosureNamespace + MethodName, orderUpdate.Method),
                    new XElement(entityClosureNamespace + AlertDetailName,
                        new XElement(entityClosureNamespace + LineNumberName, orderUpdate.LineNumber),
                        new XElement(entityClosureNamespace + ItemIdName, orderUpdate.ItemID),
                        new XElement(entityClosureNamespace + QuantityName, orderUpdate.Quantity))));
            }

            document.Root.Add(alertHeader);

            return document;
        }

        /// <summary>
        /// Reads the response obtained from the messageHelper. Determines if result was success or failure
        /// checking for error codes
        /// </summary>
        private XmlDocument ExecuteRequest(ISearsStoreEntity store, HttpRequest2 request, string logMessageSource)
        {
            credentialProvider.ApplyCredentials(store, request);

            ApiLogEntry genericRequestLogEntry = apiLogEntryFactory.CreateApiLogger(ApiLogSource.Sears, logMessageSource, ApiLogAction.Other);
            genericRequestLogEntry.LogRequest(request);

            try
            {
                using (ApiResponse responseReader = request.GetResponse())
                {
                    string responseString = responseReader.ReadResult();
                    genericRequestLogEntry.LogResponse(responseString);

                    // Remove any invalid characters
                    responseString = XmlComparer.NormalizeInvalidXmlChars(responseString);

                    // Clean the data up
                    responseString = CleanUpXmlString(responseString);

                    // Load the data into the document
                    XmlDocument responseDocument = new XmlDocument();
                    responseDocument.LoadXml(responseString);

                    ProcessResponse(responseDocument);

                    return responseDocument;
                }
            }
            catch (XmlException ex)
            {
                throw new SearsException(SearsDownloadExceptionMessage, ex);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(SearsException));
            }
        }

        /// <summary>
        /// Removes any unwanted characters from the Xml
        /// </summary>
        private string CleanUpXmlString(string value)
        {
            value = Regex.Replace(value, "xmlns=\"[^\"]+\"", "");

            return value;
        }

        /// <summary>
        /// Processes an Sears XML response
        /// </summary>
        private void ProcessResponse(XmlDocument document)
        {
            if (document.DocumentElement.Name == ErrorNodeName)
            {
                XmlNode errorNode = document.GetElementsByTagName("Error").OfType<XmlNode>().FirstOrDefault();
                if (errorNode != null)
                {
                    // If the text is success then we are done here
                    if (errorNode.InnerText == ErrorNodeSuccessValue)
                    {
                        return;
                    }

                    // Otherwise an actual error occurred and we cannot proceed
                    throw new SearsException(errorNode.InnerText);
                }

                // Check for an Exception node as well
                XmlNode exceptionData = document.GetElementsByTagName("Exception").OfType<XmlNode>().FirstOrDefault();

                if (exceptionData != null && !string.IsNullOrWhiteSpace(exceptionData.InnerText))
                {
                    // Log the value as an error
                    log.InfoFormat("Error occurred during web request: {0}\n", exceptionData.InnerText);
                }
                else
                {
                    throw new SearsException(SearsDownloadExceptionMessage);
                }
            }
        }
    }
}
