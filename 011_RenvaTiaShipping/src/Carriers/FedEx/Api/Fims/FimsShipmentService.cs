/*
 * Sends shipment requests to the FedEx FIMS service and reads back tracking data and the label
 * image. CreateShipment builds an XML payload from the request's shipment with CreateFimsPayload,
 * wraps it in a SOAP envelope, posts it through SendPacket and decodes the reply with
 * ParseResponse. SendPacket logs the request and the response, and turns a WebException into a
 * FedEx error. ParseResponse throws a FedExException when the reply is empty, holds any Message
 * element or lacks a required element. Building the payload also writes an updated FIMS reference
 * back onto the shipment's FedEx entity.
 */
using System;
using System.Data;
using System.Net;
using System.Xml;
using System.Xml.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data;
using System.Linq;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityInterfaces;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Fims
{
    /// <summary>
    /// Web client used to interact with the FedEx FIMS api
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class FimsShipmentService : FimsClientBase
    {
        /// <summary>
        /// Every request is posted to this one fixed endpoint.
        /// </summary>
        private static readonly Uri fimsUri = new Uri("https://fims.fedex.com/fedexfimspublic/Shipments");
        /// <summary>
        /// The SOAP envelope namespace, used for Envelope, Header and Body and bound to the
        /// SOAP-ENV prefix in CreateShipmentDocument.
        /// </summary>
        private static readonly XNamespace fimsNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// Static, so every instance and every call shares one reference generator.
        /// </summary>
        private static readonly FimsReferenceGenerator referenceFims = new FimsReferenceGenerator();

        /// <summary>
        /// Codes sent as CommercialInvoicePurpose. ForeignRepairPurpose is also the fallback for
        /// any value without its own case.
        /// </summary>
        private const string NotFinanciallyResponsiblePurpose = "5";
        private const string ForeignRepairPurpose = "6";
        /// <summary>
        /// A generic message thrown when the reply lacks an expected element. The element's name
        /// goes only to the log.
        /// </summary>
        private const string ErrorProcessingResponseMessage = "An error occurred processing the FedEx response.";

        private readonly ApiLogFactory logEntryFactory;
        private readonly log4net.ILog log;
        private readonly HttpRequestFactory submitterFactory;

        /// <summary>
        /// Create a FimsShipmentService object
        /// </summary>
        public FimsShipmentService(ApiLogFactory logEntryFactory, Func<Type, log4net.ILog> createLogger, HttpRequestFactory submitterFactory)
        {
            this.logEntryFactory = logEntryFactory;
            log = createLogger(typeof(FimsShipmentService));
            this.submitterFactory = submitterFactory;
        }

        /// <summary>
        /// Process a shipment in FedEx's FIMS API
        /// </summary>
        public ServiceResult<FimsResponse> CreateShipment(FimsRequest fimsRequest)
        {
            if (fimsRequest == null)
            {
                throw new ArgumentNullException(nameof(fimsRequest));
            }

            // The payload is built first, then wrapped in the envelope and turned into text for
            // the HTTP body.
            string request = CreateShipmentDocument(CreateFimsPayload(fimsRequest)).ToString();

            ServiceResult<string> response = SendPacket(request);

            ServiceResult<FimsResponse> result = new ServiceResult<FimsResponse>(nameof(CreateShipment));
            response.OnFailure(result);

            // Parsing runs after the send result is created, so an empty response value ends in
            // the FedExException thrown by ParseResponse.
            result.Value = ParseResponse(response.Value);

            return result;
        }

        /// <summary>
        /// Create the payload for the FIMS api
        /// </summary>
        private static XElement CreateFimsPayload(FimsRequest fimsRequest)
        {
            ShipmentEntity shipment = fimsRequest.Shipment;
            // Both the shipment and its FedEx entity must be present, because later steps read
            // them without null checks.
            FedExShipmentEntity fedExShipment = fimsRequest.Shipment.FedEx;

            // Only RequestedLabelFormat 1 selects PAPER_LETTER. Every other value selects
            // STOCK_4X6.
            string labelStockType = shipment.RequestedLabelFormat == 1
                ? "PAPER_LETTER"
                : "STOCK_4X6";

            string serviceNameAndPurpose = GetServiceNameAndPurpose(shipment);
            string commercialInvoicePurpose = GetCommercialInvoicePurpose(fedExShipment);

            // The reference is updated before the payload is built, so the new value is what gets
            // sent. It stays on the entity even if the request fails later.
            fedExShipment.ReferenceFIMS = referenceFims.UpdateReferenceFIMS(fedExShipment.ReferenceFIMS, shipment);

            // Dimensions come only from the first package. With no packages, the null content
            // leaves Length, Width and Height as empty elements. A null child, such as
            // CustomerReferences when the recipient TIN is empty, is left out of the element.
            // PickupType carries the service name string.
            var payload = new XElement("ProcessShipmentRequest",
                new XElement("WebAuthenticationDetail", fimsRequest.WebAuthenticationDetail),
                new XElement("ClientDetail", fimsRequest.ClientDetail),
                new XElement("CustomerTransactionId", "FIMS Ship Request"),
                new XElement("LabelStockType", labelStockType),
                new XElement("PackagingType", "YOUR_PACKAGING"),
                new XElement("ReferenceFIMS", fedExShipment.ReferenceFIMS),
                new XElement("PickupType", serviceNameAndPurpose),
                new XElement("CommercialInvoicePurpose", commercialInvoicePurpose),
                new XElement("Weight", shipment.TotalWeight),
                new XElement("Length", fedExShipment.Packages.FirstOrDefault()?.DimsLength),
                new XElement("Width", fedExShipment.Packages.FirstOrDefault()?.DimsWidth),
                new XElement("Height", fedExShipment.Packages.FirstOrDefault()?.DimsHeight),
                new XElement("OriginDetail",
                    new XElement("PersonName", new PersonName(shipment.OriginFirstName, shipment.OriginMiddleName, shipment.OriginLastName)),
                    new XElement("CompanyName", shipment.OriginCompany),
                    new XElement("StreetLines", shipment.OriginStreet1),
                    new XElement("StreetLines", shipment.OriginStreet2),
                    new XElement("City", shipment.OriginCity),
                    new XElement("StateOrProvinceCode", shipment.OriginStateProvCode),
                    new XElement("PostalCode", shipment.OriginPostalCode),
                    new XElement("CountryCode", shipment.OriginCountryCode),
                    new XElement("PhoneNumber", shipment.OriginPhone),
                    new XElement("EMailAddress", shipment.OriginEmail),
                    !string.IsNullOrEmpty(shipment.FedEx.CustomsRecipientTIN)
                        ? new XElement("CustomerReferences", shipment.FedEx.CustomsRecipientTIN)
                        : null),
                new XElement("DestinationDetail",
                    new XElement("PersonName", new PersonName(shipment.ShipFirstName, shipment.ShipMiddleName, shipment.ShipLastName)),
                    new XElement("CompanyName", shipment.ShipCompany),
                    new XElement("StreetLines", shipment.ShipStreet1),
                    new XElement("StreetLines", shipment.ShipStreet2),
                    new XElement("City", shipment.ShipCity),
                    new XElement("StateOrProvinceCode", shipment.ShipStateProvCode),
                    new XElement("PostalCode", shipment.ShipPostalCode),
                    new XElement("CountryCode", shipment.ShipCountryCode),
                    new XElement("PhoneNumber", shipment.ShipPhone),
                    new XElement("EMailAddress", shipment.ShipEmail)),
                CreateCustomsElement(shipment));

            // The air waybill is added as the last child, and only when one is set.
            if (!string.IsNullOrEmpty(shipment.FedEx.FimsAirWaybill))
            {
                payload.Add(new XElement("AirWayBill", shipment.FedEx.FimsAirWaybill));
            }
            return payload;
        }

        /// <summary>
        /// Get the service name and purpose required by the FIMS API.
        /// </summary>
        private static string GetServiceNameAndPurpose(ShipmentEntity shipment)
        {
            // Only four services are mapped. Each one picks its return or scheduled variant from
            // IsReturnShipment.
            switch ((FedExServiceType) shipment.FedEx.Service)
            {
                case FedExServiceType.FedEx2Day:
                    // For example, a 2Day shipment weighing 3.0 with customs value 250 gives
                    // RETURN_2DAY_SINGLE_PIECE. At weight 5.0 it gives SCHEDULED_2DAY_SINGLE_PICK.
                    return IsReturnShipment(shipment) ? "RETURN_2DAY_SINGLE_PIECE" : "SCHEDULED_2DAY_SINGLE_PICK";

                case FedExServiceType.SameDayCity:
                    return IsReturnShipment(shipment) ? "RETURN_SAME_DAY_SCITY_HOLD_FOR_QC" : "SAME_DAY_SCITY_ASAP";

                case FedExServiceType.PriorityOvernight:
                    return IsReturnShipment(shipment) ? "RETURN_PRIORITY_OVERNIGHT_SINGLE_PIECE" : "SCHEDULED_PRIORITY_OVERNIGHT_SINGLE_PICK";

                case FedExServiceType.StandardOvernight:
                    return IsReturnShipment(shipment) ? "RETURN_STANDARD_OVERNIGHT_SINGLE_PIECE" : "SCHEDULED_STANDARD_OVERNIGHT_SINGLE_PICK";

                default:
                    // Any other service stops payload building before anything is sent.
                    throw new FedExException($"Unsupported FedEx service selected: {shipment.FedEx.Service}");
            }
        }

        /// <summary>
        /// Whether the shipment weighs under 4.4 lbs and has a customs value under $400
        /// </summary>
        private static bool IsReturnShipment(ShipmentEntity shipment) => shipment.TotalWeight < 4.4 &&
                                                                         shipment.CustomsValue < 400;

        /// <summary>
        /// Determines the commercial invoice info to be used in the request.
        /// </summary>
        private static string GetCommercialInvoicePurpose(FedExShipmentEntity fedExShipment)
        {
            var purpose = string.Empty;
            // Only NotFinanciallyResponsible yields NotFinanciallyResponsiblePurpose. Every other
            // value, known or not, yields ForeignRepairPurpose.
            switch ((FedExCommercialInvoicePurpose) fedExShipment.CommercialInvoicePurpose)
            {
                case FedExCommercialInvoicePurpose.NotFinanciallyResponsible:
                    purpose = NotFinanciallyResponsiblePurpose;
                    break;

                case FedExCommercialInvoicePurpose.ForeignRepair:
                    purpose = ForeignRepairPurpose;
                    break;

                default:
                    purpose = ForeignRepairPurpose;
                    break;
            }
            return purpose;
        }

        /// <summary>
        /// Create the customs element for the FIMS request
        /// </summary>
        private static XElement CreateCustomsElement(ShipmentEntity shipment) => new XElement("CustomsClearanceDetail",
            shipment.CustomsItems.Select(item => new XElement("Commodity",
                new XElement("Description", item.Description),
                new XElement("UnitValue", item.UnitValue),
                new XElement("CountryOfManufacture", "US"),
                new XElement("Weight", item.Weight),
                new XElement("Harmonizedcode", item.HarmonizedCode),
                new XElement("CountryOfOrigin", item.CountryOfOrigin))));

        /// <summary>
        /// Send a packet to FedEx's FIMS API
        /// </summary>
        private ServiceResult<string> SendPacket(string packet)
        {
            // This verb is only a label for the API log entry. The submitter itself is created as
            // a text POST submitter.
            const string request = "POST";

            // The SOAP text goes out as the body with content type application/xml.
            HttpRequest submitter = submitterFactory.GetHttpTextPostRequestSubmitter(packet, "application/xml");
            submitter.Uri = fimsUri;

            ApiLogEntry apiLogEntry = logEntryFactory.GetLogEntry(ApiLogSource.Fims, request, ApiLogCategory.Other);
            // The request is logged before it is sent, so it is recorded even when the call fails.
            apiLogEntry.LogRequest(submitter);

            ServiceResult<string> result = new ServiceResult<string>(nameof(SendPacket));
            try
            {
                HttpResponse response = null;

                response = submitter.GetResponse();
                // The response time is recorded as a GetLabel telemetry entry before the body is
                // read.
                result.AddEntry(TelemetricEventType.GetLabel, response.ResponseTimeInMs);

                // The response is disposed once its content has been read and logged.
                using (response)
                {
                    string responseContent = response.ReadResult();
                    apiLogEntry.LogResponse(responseContent, "xml");

                    result.Value = responseContent;
                    return result;
                }
            }
            catch (WebException ex)
            {
                // Only a WebException is logged here and translated into a FedExException. Other
                // exceptions pass through with no response log entry.
                apiLogEntry.LogResponse(ex);
                throw HttpExceptionHelper.TranslateWebError(ex, typeof (FedExException));
            }
        }

        /// <summary>
        /// Create a document for the shipment
        /// </summary>
        private static XDocument CreateShipmentDocument(XElement element)
        {
            // The declaration is XML 1.0 with UTF-8 encoding and an empty standalone value.
            var declaration = new XDeclaration("1.0", "utf-8", string.Empty);
            // The xmlns attribute makes the envelope elements use the SOAP-ENV prefix.
            var soapEnvelope = new XDocument(declaration, new XElement(fimsNamespace + "Envelope", new XAttribute(XNamespace.Xmlns + "SOAP-ENV", fimsNamespace),
                new XElement(fimsNamespace + "Header"),
                new XElement(fimsNamespace + "Body", element)));

            return soapEnvelope;
        }

        /// <summary>
        /// Parse the response from FedEx FIMS API
        /// </summary>
        private FimsDocumentPayload ParseResponse(string responseValue)
        {
            // A null or empty body is rejected before any XML parsing.
            if (string.IsNullOrEmpty(responseValue))
            {
                throw new FedExException("FedEx failed to give a response.");
            }

            XmlDocument responseDocument = new XmlDocument();
            // LoadXml throws an XmlException if the body is not well-formed XML.
            responseDocument.LoadXml(responseValue);

            // Errors are checked before any fields are read, so a reply with any Message element
            // fails even if it also has tracking data.
            throwIfErrors(responseDocument);

            var trackingNumber = ReadElement(responseDocument, "TrackingNumber");
            var trackingCode = ReadElement(responseDocument, "TrackingCode");
            var barcode = ReadElement(responseDocument, "BarCode");
            // The label image arrives as base64 text. Invalid base64 makes
            // Convert.FromBase64String throw a FormatException.
            var labelBytes = Convert.FromBase64String(ReadElement(responseDocument, "ImageData"));

            // Argument order is tracking number, label bytes, barcode, then tracking code.
            return new FimsDocumentPayload(trackingNumber, labelBytes, barcode, trackingCode);
        }

        private string ReadElement(XmlDocument responseDocument, string elementName)
        {
            // Elements are matched by local name in any namespace. The element name is placed
            // straight into the XPath, and callers pass fixed names.
            XmlNodeList nodeList = responseDocument.SelectNodes($"//*[local-name()='{elementName}']");
            // If several elements share the name, the first one in document order is used.
            XmlNode node = nodeList?.Cast<XmlNode>().FirstOrDefault();

            // A missing element logs its name and then throws the generic processing message.
            if (node == null)
            {
                log.Error($"Could not find {elementName}");
                throw new FedExException(ErrorProcessingResponseMessage);
            }

            return node.InnerText;
        }

        private static void throwIfErrors(XmlDocument responseDocument)
        {
            // Every element named Message, wherever it sits in the reply, counts as an error.
            XmlNodeList errorNodes = responseDocument.SelectNodes("//*[local-name()='Message']");
            if (errorNodes?.Count > 0)
            {
                // The texts of all Message elements are joined with newlines into a single
                // exception message.
                throw new FedExException(string.Join(Environment.NewLine,
                    errorNodes.Cast<XmlNode>().Select(x => x.InnerText)));
            }
        }
    }
}
