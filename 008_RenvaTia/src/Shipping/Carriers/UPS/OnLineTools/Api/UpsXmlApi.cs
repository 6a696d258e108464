/*
 * Builds XML requests for the carrier's online tools service, posts them, and turns each reply
 * into either a parsed document or an exception. A caller gets an XmlTextWriter from CreateRequest
 * or BuildRequest. That writer already holds the optional access block and the opened request
 * header. The caller appends its own elements and passes the same writer to SendRequest or
 * ExecuteRequest, which closes the document, reads the buffered text back and finds the service
 * config by searching that text. The static serviceConfigs table, filled once in the static
 * constructor, is the state both halves share.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;
using Selteza.Shared;
using Selteza.Shared.Enums;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using log4net;
using RestSharp;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.UPS.UpsEnvironment;
using Method = RestSharp.Method;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// Base/utility class for UPS online tools API functions
    /// </summary>
    public static class UpsXmlApi
    {
        /// <summary>
        /// Used only by ExecuteRequest, for the one response status that produces a warning instead
        /// of an exception.
        /// </summary>
        static readonly ILog log;

        private const string TestServerUrl = "https://wwwcie.ups.com";

        private const string ProductionServerUrl = "https://onlinetools.ups.com";

        /// <summary>
        /// Keyed by tool code; BuildRequest looks configs up by key, while FindServiceConfig
        /// ignores the keys and matches on each value's root element text.
        /// </summary>
        private static Dictionary<UpsToolResultCode, ServiceConfig> serviceConfigs;

        /// <summary>
        /// Runs once before first use; Dictionary.Add throws on a repeated key, so each code can be
        /// registered only once.
        /// </summary>
        static UpsXmlApi()
        {
            log = LogManager.GetLogger(typeof(UpsXmlApi));
            serviceConfigs = new Dictionary<UpsToolResultCode, ServiceConfig>();
            serviceConfigs.Add(UpsToolResultCode.Code0, new ServiceConfig(UpsToolResultCode.Code0, "", "Integrator.wsdl", "", "Get implementation of any UPS online tool API."));
            serviceConfigs.Add(UpsToolResultCode.Code1, new ServiceConfig(UpsToolResultCode.Code1, "", "Rate.wsdl", "", "Rate shipment to give estimated transportation charges."));
            serviceConfigs.Add(UpsToolResultCode.Code2, new ServiceConfig(UpsToolResultCode.Code2, "", "StreetLevel.wsdl", "", "Returns street level information about an address from a street level data base."));
            serviceConfigs.Add(UpsToolResultCode.Code3, new ServiceConfig(UpsToolResultCode.Code3, "", "StreetLevel.wsdl", "", "Returns street level information about an address from a street level data base."));
            serviceConfigs.Add(UpsToolResultCode.Code9, new ServiceConfig(UpsToolResultCode.Code3, "", "Track.wsdl", "", "Track shipments and from various milestones in delivery process."));
            serviceConfigs.Add(UpsToolResultCode.Code4, new ServiceConfig(UpsToolResultCode.Code4, "", "CIE_CISDemo.wsdl", "", ""));
            serviceConfigs.Add(UpsToolResultCode.Code5, new ServiceConfig(UpsToolResultCode.Code5, "", "TradeabilityCrossBorder.wsdl", "", ""));
            serviceConfigs.Add(UpsToolResultCode.Code6, new ServiceConfig(UpsToolResultCode.Code6, "", "PaperlessDocument.wsdl", "", ""));
            serviceConfigs.Add(UpsToolResultCode.Code7, new ServiceConfig(UpsToolResultCode.Code7, "", "LetterOfAuthorization.wsdl", "", ""));
            serviceConfigs.Add(UpsToolResultCode.Code8, new ServiceConfig(UpsToolResultCode.Code8, "", "ShippingClosedDates.wsdl", "", ""));
        }

        /// <summary>
        /// Passes false as the fallback value; ExecuteRequest reads this flag when choosing the
        /// base address for services that carry an access block.
        /// </summary>
        public static bool IsTestEnvironment()
        {
            return AppContextAccessor.GetSettings().GetBool("", false);
        }

        /// <summary>
        /// Writes the same setting key that IsTestEnvironment reads, so the next ExecuteRequest
        /// call picks up the change.
        /// </summary>
        public static void SetTestEnvironment(bool value)
        {
            AppContextAccessor.GetSettings().SetValue("", value);
        }

        /// <summary>
        /// Uses a new UpsApiEnvironment as the source of the shipping settings that hold the
        /// encrypted access key.
        /// </summary>
        public static XmlTextWriter CreateRequest(UpsToolResultCode serviceType, UpsAccountEntity account)
        {
            return BuildRequest(serviceType, account, new UpsApiEnvironment());
        }

        public static XmlTextWriter BuildRequest(UpsToolResultCode serviceType, UpsAccountEntity account, IShipmentTypeApi shipmentTypeApi)
        {
            // The MemoryStream is the buffer that ExecuteRequest later reads back through
            // BaseStream, so only writers created here can be sent.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(new StreamWriter(new MemoryStream(), Encoding.UTF8));
            xmlTextWriter.Formatting = Formatting.Indented;
            // The indexer throws KeyNotFoundException for a code with no entry in serviceConfigs.
            ServiceConfig config = serviceConfigs[serviceType];
            // For every other code, the access block is written first as its own complete
            // document, so the buffer holds two XML documents one after the other.
            if (!SkipsAccessRequest(serviceType))
            {
                WriteAccessRequest(xmlTextWriter, account, shipmentTypeApi);
            }
            xmlTextWriter.WriteStartDocument();
            // The root element is left open when this method returns; callers add children under
            // it, and WriteEndDocument in ExecuteRequest closes it.
            xmlTextWriter.WriteStartElement(config.RootElement());
            xmlTextWriter.WriteStartElement("");
            xmlTextWriter.WriteStartElement("");
            xmlTextWriter.WriteElementString("", "");
            xmlTextWriter.WriteElementString("", "");
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteElementString("", config.Version());
            xmlTextWriter.WriteElementString("", config.AlternateName());
            xmlTextWriter.WriteEndElement();
            // Only Code0 and Code1 get the extra description element directly under the root,
            // after the header.
            if (serviceType == UpsToolResultCode.Code1 || serviceType == UpsToolResultCode.Code0)
            {
                xmlTextWriter.WriteElementString("", UpsRequestWriter.GetDefaultDescription());
            }
            return xmlTextWriter;
        }

        public static ApiResponse SendRequest(XmlTextWriter xmlWriter)
        {
            // The web client passed here is used only for endpoint verification; the POST itself
            // goes through a new RestClient.
            return ExecuteRequest(xmlWriter, ApiLogAction.c, new WebClient2());
        }

        public static ApiResponse SendRequestWithClient(XmlTextWriter xmlWriter, IWebClient webClient)
        {
            return ExecuteRequest(xmlWriter, ApiLogAction.c, webClient);
        }

        [ActionTiming]
        public static ApiResponse ExecuteRequest(XmlTextWriter xmlWriter, ApiLogAction logAction, IWebClient webClient)
        {
            // WriteEndDocument closes every element still open, including the root. Without the
            // Flush, text still buffered in the StreamWriter would be missing from the read below.
            xmlWriter.WriteEndDocument();
            xmlWriter.Flush();
            MemoryStream memoryStream = (MemoryStream)xmlWriter.BaseStream;
            // Writing left the position at the end; without the rewind, ReadToEnd would return an
            // empty string.
            memoryStream.Position = 0L;
            string outgoingData = new StreamReader(memoryStream, Encoding.UTF8).ReadToEnd();
            // The service is recovered from the request text rather than passed in;
            // InvalidOperationException is thrown if no root element name appears in it.
            ServiceConfig config = FindServiceConfig(outgoingData);
            // This line, the Uri constructor and the verification check all run before the try, so
            // their exceptions, such as UriFormatException for a non-absolute address, reach the
            // caller unwrapped.
            string uriString = SkipsAccessRequest(config.ServiceType()) ? "" : (IsTestEnvironment() ? "" : "");
            string str = "" + config.UrlPath();
            Uri uri = new Uri(uriString + str, UriKind.Absolute);
            if (new Selteza.Shared.Net.EndpointVerifier(uri, webClient).Verify(false) != Selteza.Shared.Net.EndpointVerification.Trusted)
            {
                throw new UpsException("");
            }
            try
            {
                // The request is logged before it is sent, and the response before it is parsed,
                // so a reply that is not XML still gets logged.
                Selteza.Shared.Net.ApiLogEntry logEntry = new LoggerFactory().CreateApiLogger(ApiLogSource.UPS, config.UrlPath(), logAction);
                logEntry.LogRequest(outgoingData);
                RestRequest restRequest = new RestRequest(uri, Method.POST);
                restRequest.AddHeader("", "");
                restRequest.AddParameter("", outgoingData, ParameterType.RequestBody);
                RestClient restClient = new RestClient();
                // The stopwatch times only the Execute call; its elapsed milliseconds go into
                // TransactionId.
                Stopwatch stopwatch = Stopwatch.StartNew();
                IRestResponse restResponse = restClient.Execute(restRequest);
                stopwatch.Stop();
                string content = restResponse.Content;
                logEntry.LogResponse(content);
                XmlDocument xmlDocument = new XmlDocument();
                // Non-XML content makes LoadXml throw XmlException, which the first catch wraps in
                // UpsException.
                xmlDocument.LoadXml(content);
                XPathNavigator xPathNavigator = xmlDocument.CreateNavigator();
                UpsToolAction action = GetResponseAction(xPathNavigator);
                // For any status other than First, the code, detail and description are read.
                // Fourth only logs a warning and still returns the document; the other statuses
                // throw.
                if (action != UpsToolAction.First)
                {
                    int num = XPathReader.Evaluate(xPathNavigator, "", 0, false);
                    string errorDetail = XPathReader.Evaluate(xPathNavigator, "", "");
                    string text = XPathReader.Evaluate(xPathNavigator, "", "");
                    text = Regex.Replace(text, "", "");
                    if (action == UpsToolAction.Fourth)
                    {
                        log.WarnFormat("", text);
                    }
                    else
                    {
                        // For error code 190102 the response's own description is replaced with a
                        // fixed message; the code and detail are kept.
                        if (num == 190102)
                        {
                            throw new UpsApiException(action, num.ToString(), "", errorDetail);
                        }
                        throw new UpsApiException(action, num.ToString(), text, errorDetail);
                    }
                }
                return new ApiResponse
                {
                    ResponseDocument = xmlDocument,
                    TransactionId = stopwatch.ElapsedMilliseconds
                };
            }
            catch (XmlException ex)
            {
                throw new UpsException("", ex);
            }
            catch (Exception exceptionToHandle)
            {
                // This also catches the UpsApiException thrown above and the
                // InvalidOperationException from GetResponseAction, so every exception raised in
                // the try is passed through TranslateWebException.
                throw NetworkErrorClassifier.TranslateWebException(exceptionToHandle, typeof(UpsException));
            }
        }

        /// <summary>
        /// A linear scan that returns the first config whose root element name occurs anywhere in
        /// the request text, not only at the root.
        /// </summary>
        private static ServiceConfig FindServiceConfig(string requestText)
        {
            foreach (ServiceConfig value in serviceConfigs.Values)
            {
                if (requestText.Contains(value.RootElement()))
                {
                    return value;
                }
            }
            throw new InvalidOperationException("");
        }

        private static UpsToolAction GetResponseAction(XPathNavigator navigator)
        {
            // A nonzero result from this first expression short-circuits to First, the outcome
            // ExecuteRequest treats as no error, without reading the status text.
            if (Convert.ToInt32(navigator.Evaluate("")) != 0)
            {
                return UpsToolAction.First;
            }
            string text = (string)navigator.Evaluate("");
            if (text == "")
            {
                return UpsToolAction.First;
            }
            if (text == "")
            {
                return UpsToolAction.Second;
            }
            if (text == "")
            {
                return UpsToolAction.Third;
            }
            if (text == "")
            {
                return UpsToolAction.Fourth;
            }
            // A status text matching none of the four cases throws here; ExecuteRequest's generic
            // catch then translates it.
            throw new InvalidOperationException("Unhandled status code received from online tools: " + text);
        }

        private static bool SkipsAccessRequest(UpsToolResultCode serviceType)
        {
            // BuildRequest and ExecuteRequest both call this. The access block and the base
            // address choice therefore always agree for a given code.
            return serviceType == UpsToolResultCode.Code0 || serviceType == UpsToolResultCode.Code1 || serviceType == UpsToolResultCode.Code2;
        }

        private static void WriteAccessRequest(XmlTextWriter xmlWriter, UpsAccountEntity account, IShipmentTypeApi shipmentTypeApi)
        {
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("");
            // The access key is decrypted from the shipping settings on every call; the user ID
            // and password come straight from the account entity.
            xmlWriter.WriteElementString("", PasswordEncryptor.Decrypt(shipmentTypeApi.GetShippingSettings().UpsAccessKey, ""));
            xmlWriter.WriteElementString("", account.UserID);
            xmlWriter.WriteElementString("", account.Password);
            xmlWriter.WriteEndElement();
            // Ending the document here lets BuildRequest start the request as a second document in
            // the same writer.
            xmlWriter.WriteEndDocument();
        }

        /// <summary>
        /// Writes four fixed name/value pairs at the writer's current position, so the element the
        /// caller has open becomes their parent.
        /// </summary>
        public static void WriteCommonElements(XmlTextWriter xmlWriter)
        {
            WriteNameValueElement(xmlWriter, "", "");
            WriteNameValueElement(xmlWriter, "", "");
            WriteNameValueElement(xmlWriter, "", "");
            WriteNameValueElement(xmlWriter, "", "");
        }

        private static void WriteNameValueElement(XmlTextWriter xmlWriter, string name, string value)
        {
            // Each pair gets its own container element holding a name child and a value child.
            xmlWriter.WriteStartElement("");
            xmlWriter.WriteElementString("", name);
            xmlWriter.WriteElementString("", value);
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// A plain holder built once per table entry. Its RootElement value is both the root
        /// element BuildRequest writes and the text FindServiceConfig searches for, so changing it
        /// affects both steps.
        /// </summary>
        private class ServiceConfig
        {
            private UpsToolResultCode serviceType;

            private string urlPath;

            private string rootElement;

            private string version;

            private string alternateName;

            public ServiceConfig(UpsToolResultCode serviceType, string urlPath, string rootElement, string version, string alternateName)
            {
                SetServiceType(serviceType);
                SetUrlPath(urlPath);
                SetRootElement(rootElement);
                SetVersion(version);
                SetAlternateName(alternateName);
            }

            public UpsToolResultCode ServiceType()
            {
                return serviceType;
            }

            public void SetServiceType(UpsToolResultCode value)
            {
                serviceType = value;
            }

            public string UrlPath()
            {
                return urlPath;
            }

            public void SetUrlPath(string value)
            {
                urlPath = value;
            }

            public string RootElement()
            {
                return rootElement;
            }

            public void SetRootElement(string value)
            {
                rootElement = value;
            }

            public string Version()
            {
                return version;
            }

            public void SetVersion(string value)
            {
                version = value;
            }

            public string AlternateName()
            {
                return alternateName;
            }

            public void SetAlternateName(string value)
            {
                alternateName = value;
            }
        }
    }
}
