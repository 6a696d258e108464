/*
 * Builds SOAP clients on SoapHttpClientProtocol: each operation method calls Invoke, which
 * serializes the request object, posts it and deserializes the reply element named in its return
 * attribute. The shared base taps three pipeline hooks that the protocol calls in a fixed order
 * for every call. GetWriterForMessage runs while the request is written, GetWebResponse runs when
 * it is sent, and GetReaderForMessage runs before the reply is parsed. Each client keeps the raw
 * messages in one RawSoap and, when given a log entry, logs them. Only the Close, Track and
 * AddressValidation clients take a Url in their constructors; the others need Url set before the
 * first call.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Selteza.Shared.Net;

// The FedEx SOAP web-service clients (document/literal, bare), with the operations the FedEx web-service client calls.
// Each posts to its Url, which the caller points at the FedEx endpoint setting; Track and Close start from the program's settings.
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices
{
    /// <summary>
    /// Base of the FedEx service clients: keeps the raw SOAP of the last call and logs it to the call's log entry
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public abstract class FedExSoapService : SoapHttpClientProtocol
    {
        /// <summary>
        /// This may be null. Logging is then skipped, but the raw messages are still captured in
        /// rawSoap.
        /// </summary>
        private readonly ApiLogEntry logEntry;
        /// <summary>
        /// Created once per client and reused by every call that client makes.
        /// </summary>
        private readonly RawSoap rawSoap = new RawSoap();

        protected FedExSoapService(ApiLogEntry logEntry)
        {
            this.logEntry = logEntry;
        }

        /// <summary>
        /// Callers read the captured request and response here once Invoke has returned or thrown.
        /// </summary>
        public RawSoap RawSoap => rawSoap;

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            // The outgoing message goes to rawSoap before the base writer is created, so the
            // request is captured by the time GetWebResponse runs.
            rawSoap.SetRawSoapRequest(message);
            return base.GetWriterForMessage(message, bufferSize);
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request)
        {
            // Both checks skip logging when no log entry was given or no request was captured.
            if (logEntry != null && rawSoap.RawSoapRequest != null)
            {
                logEntry.LogRequest(rawSoap.RawSoapRequest);
            }

            // The request is logged before the base sends it and waits. A network or HTTP failure
            // thrown here therefore still leaves a logged request with no response.
            return base.GetWebResponse(request);
        }

        protected override XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize)
        {
            // The reply is captured and logged before the base reader parses it, so a reply that
            // later fails to deserialize is still recorded.
            rawSoap.SetRawSoapResponse(message);

            if (logEntry != null && rawSoap.RawSoapResponse != null)
            {
                logEntry.LogResponse(rawSoap.RawSoapResponse);
            }

            return base.GetReaderForMessage(message, bufferSize);
        }
    }
}

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate
{
    [WebServiceBinding(Name = "RateServiceSoapBinding", Namespace = Ns)]
    public class RateService : FedExSoapService
    {
        /// <summary>
        /// Ns is used twice: as the prefix of each SOAPAction and as the namespace of the request
        /// and reply elements. Changing it moves both together.
        /// </summary>
        private const string Ns = "http://fedex.com/ws/rate/v16";

        public RateService(ApiLogEntry logEntry) : base(logEntry)
        {
        }

        /// <summary>
        /// Bare parameter style makes the request object itself the body element, named after the
        /// parameter (RateRequest) in Ns. Invoke returns an object array whose first item is the
        /// deserialized RateReply.
        /// </summary>
        [SoapDocumentMethod(Ns + "/getRates", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("RateReply", Namespace = Ns)]
        public RateReply getRates([XmlElement(Namespace = Ns)] RateRequest RateRequest) =>
            (RateReply) Invoke("getRates", new object[] { RateRequest })[0];
    }
}

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship
{
    [WebServiceBinding(Name = "ShipServiceSoapBinding", Namespace = Ns)]
    public class ShipService : FedExSoapService
    {
        private const string Ns = "http://fedex.com/ws/ship/v15";

        public ShipService(ApiLogEntry logEntry) : base(logEntry)
        {
        }

        [SoapDocumentMethod(Ns + "/processShipment", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("ProcessShipmentReply", Namespace = Ns)]
        public ProcessShipmentReply processShipment([XmlElement(Namespace = Ns)] ProcessShipmentRequest ProcessShipmentRequest) =>
            (ProcessShipmentReply) Invoke("processShipment", new object[] { ProcessShipmentRequest })[0];

        /// <summary>
        /// The reply element is ShipmentReply, not DeleteShipmentReply, so the return attribute
        /// must keep that name for the reply to deserialize.
        /// </summary>
        [SoapDocumentMethod(Ns + "/deleteShipment", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("ShipmentReply", Namespace = Ns)]
        public ShipmentReply deleteShipment([XmlElement(Namespace = Ns)] DeleteShipmentRequest DeleteShipmentRequest) =>
            (ShipmentReply) Invoke("deleteShipment", new object[] { DeleteShipmentRequest })[0];
    }
}

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Close
{
    [WebServiceBinding(Name = "CloseServiceSoapBinding", Namespace = Ns)]
    public class CloseService : FedExSoapService
    {
        private const string Ns = "http://fedex.com/ws/close/v5";

        public CloseService(ApiLogEntry logEntry) : base(logEntry)
        {
            // This default comes from application settings, and a caller can still replace Url
            // after construction.
            Url = global::RenvaTia.Properties.Settings.Default.RenvaTia_Shipping_Carriers_FedEx_WebServices_Close_CloseService;
        }

        [SoapDocumentMethod(Ns + "/groundClose", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("GroundCloseReply", Namespace = Ns)]
        public GroundCloseReply groundClose([XmlElement(Namespace = Ns)] GroundCloseRequest GroundCloseRequest) =>
            (GroundCloseReply) Invoke("groundClose", new object[] { GroundCloseRequest })[0];

        /// <summary>
        /// The SmartPost close uses its own SOAPAction and request and reply elements, separate
        /// from groundClose.
        /// </summary>
        [SoapDocumentMethod(Ns + "/smartPostClose", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("SmartPostCloseReply", Namespace = Ns)]
        public SmartPostCloseReply smartPostClose([XmlElement(Namespace = Ns)] SmartPostCloseRequest SmartPostCloseRequest) =>
            (SmartPostCloseReply) Invoke("smartPostClose", new object[] { SmartPostCloseRequest })[0];
    }
}

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Track
{
    [WebServiceBinding(Name = "TrackServiceSoapBinding", Namespace = Ns)]
    public class TrackService : FedExSoapService
    {
        private const string Ns = "http://fedex.com/ws/track/v16";

        public TrackService(ApiLogEntry logEntry) : base(logEntry)
        {
            // Like CloseService, this client starts from a settings value rather than an empty
            // Url.
            Url = global::RenvaTia.Properties.Settings.Default.RenvaTia_Shipping_Carriers_FedEx_WebServices_Track_TrackService;
        }

        [SoapDocumentMethod(Ns + "/track", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("TrackReply", Namespace = Ns)]
        public TrackReply track([XmlElement(Namespace = Ns)] TrackRequest TrackRequest) =>
            (TrackReply) Invoke("track", new object[] { TrackRequest })[0];
    }
}

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration
{
    [WebServiceBinding(Name = "RegistrationServiceSoapBinding", Namespace = Ns)]
    public class RegistrationService : FedExSoapService
    {
        private const string Ns = "http://fedex.com/ws/registration/v6";

        public RegistrationService(ApiLogEntry logEntry) : base(logEntry)
        {
        }

        /// <summary>
        /// The three registration operations share this client, its Url and its RawSoap, so the raw
        /// messages hold whichever of them ran last.
        /// </summary>
        [SoapDocumentMethod(Ns + "/registerWebUser", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("RegisterWebUserReply", Namespace = Ns)]
        public RegisterWebUserReply registerWebUser([XmlElement(Namespace = Ns)] RegisterWebUserRequest RegisterWebUserRequest) =>
            (RegisterWebUserReply) Invoke("registerWebUser", new object[] { RegisterWebUserRequest })[0];

        [SoapDocumentMethod(Ns + "/subscription", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("SubscriptionReply", Namespace = Ns)]
        public SubscriptionReply subscription([XmlElement(Namespace = Ns)] SubscriptionRequest SubscriptionRequest) =>
            (SubscriptionReply) Invoke("subscription", new object[] { SubscriptionRequest })[0];

        [SoapDocumentMethod(Ns + "/versionCapture", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("VersionCaptureReply", Namespace = Ns)]
        public VersionCaptureReply versionCapture([XmlElement(Namespace = Ns)] VersionCaptureRequest VersionCaptureRequest) =>
            (VersionCaptureReply) Invoke("versionCapture", new object[] { VersionCaptureRequest })[0];
    }
}

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress
{
    /// <summary>
    /// The binding name and namespace are what the service sees; the class name is only used inside
    /// this program.
    /// </summary>
    [WebServiceBinding(Name = "LocationsServiceSoapBinding", Namespace = Ns)]
    public class GlobalShipAddressService : FedExSoapService
    {
        private const string Ns = "http://fedex.com/ws/locs/v7";

        public GlobalShipAddressService(ApiLogEntry logEntry) : base(logEntry)
        {
        }

        [SoapDocumentMethod(Ns + "/searchLocations", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("SearchLocationsReply", Namespace = Ns)]
        public SearchLocationsReply searchLocations([XmlElement(Namespace = Ns)] SearchLocationsRequest SearchLocationsRequest) =>
            (SearchLocationsReply) Invoke("searchLocations", new object[] { SearchLocationsRequest })[0];
    }
}

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.PackageMovement
{
    [WebServiceBinding(Name = "PackageMovementInformationServiceSoapBinding", Namespace = Ns)]
    public class PackageMovementInformationService : FedExSoapService
    {
        /// <summary>
        /// Ns spells out the full service name here, while the namespace's short PackageMovement
        /// name is only used inside this program.
        /// </summary>
        private const string Ns = "http://fedex.com/ws/packagemovementinformationservice/v5";

        public PackageMovementInformationService(ApiLogEntry logEntry) : base(logEntry)
        {
        }

        [SoapDocumentMethod(Ns + "/postalCodeInquiry", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("PostalCodeInquiryReply", Namespace = Ns)]
        public PostalCodeInquiryReply postalCodeInquiry([XmlElement(Namespace = Ns)] PostalCodeInquiryRequest PostalCodeInquiryRequest) =>
            (PostalCodeInquiryReply) Invoke("postalCodeInquiry", new object[] { PostalCodeInquiryRequest })[0];
    }
}

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument
{
    [WebServiceBinding(Name = "UploadDocumentServiceSoapBinding", Namespace = Ns)]
    public class UploadDocumentService : FedExSoapService
    {
        private const string Ns = "http://fedex.com/ws/uploaddocument/v11";

        public UploadDocumentService(ApiLogEntry logEntry) : base(logEntry)
        {
        }

        /// <summary>
        /// Images travel inside the SOAP body, so the raw request captured and logged for this call
        /// contains their data.
        /// </summary>
        [SoapDocumentMethod(Ns + "/uploadImages", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("UploadImagesReply", Namespace = Ns)]
        public UploadImagesReply uploadImages([XmlElement(Namespace = Ns)] UploadImagesRequest UploadImagesRequest) =>
            (UploadImagesReply) Invoke("uploadImages", new object[] { UploadImagesRequest })[0];
    }
}

namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.AddressValidation
{
    [WebServiceBinding(Name = "AddressValidationServiceSoapBinding", Namespace = Ns)]
    public class AddressValidationService : FedExSoapService
    {
        private const string Ns = "http://fedex.com/ws/addressvalidation/v4";

        public AddressValidationService(ApiLogEntry logEntry) : base(logEntry)
        {
            // The constructor sets Url from settings, as CloseService and TrackService do.
            Url = global::RenvaTia.Properties.Settings.Default.RenvaTia_Shipping_Carriers_FedEx_WebServices_AddressValidation_AddressValidationService;
        }

        /// <summary>
        /// The reply's classification is read through AddressValidationResult and is valid only
        /// when ClassificationSpecified is set.
        /// </summary>
        [SoapDocumentMethod(Ns + "/addressValidation", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("AddressValidationReply", Namespace = Ns)]
        public AddressValidationReply addressValidation([XmlElement(Namespace = Ns)] AddressValidationRequest AddressValidationRequest) =>
            (AddressValidationReply) Invoke("addressValidation", new object[] { AddressValidationRequest })[0];
    }
}
