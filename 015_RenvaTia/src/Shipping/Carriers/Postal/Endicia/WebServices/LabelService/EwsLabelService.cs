/*
 * Defines the SOAP client for the Endicia label server and the XML message types it sends and
 * receives. Each public operation wraps one request object in a document/literal call through
 * SoapHttpClientProtocol.Invoke and casts the first returned value to its response type. Three
 * overrides tap the message pipeline in the order the base class calls them. The request is
 * captured as its writer is created and logged just before the web response is requested; the
 * response is captured and logged as its reader is created. The message classes are plain property
 * bags whose XML shape follows XmlSerializer rules, all in the LabelService namespace.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    // The Endicia label server proxy and the message types that DataValidator.cs, LabelRequest.cs and Transaction.cs
    // name but no file holds: only the operations EndiciaShippingService calls, the members it sets and reads.
    // The Url is set by the caller (EndiciaShippingService.GetLabelServer).

    /// <remarks/>
    [DesignerCategory("code")]
    [WebServiceBinding(Name="EwsLabelServiceSoap", Namespace="www.envmgr.com/LabelService")]
    public class EwsLabelService : SoapHttpClientProtocol {

        /// <summary>
        /// Null when the parameterless constructor is used. Every logging step checks it, so such a
        /// proxy makes its calls without logging them.
        /// </summary>
        private readonly Selteza.Shared.Net.ApiLogEntry logEntry;

        /// <summary>
        /// One capture buffer per proxy instance, so each call replaces the request and response
        /// saved by the previous call on the same proxy.
        /// </summary>
        private readonly Selteza.Shared.Net.RawSoap rawSoap = new Selteza.Shared.Net.RawSoap();

        /// <remarks/>
        public EwsLabelService() {
        }

        /// <summary>A proxy that hands the raw SOAP of each call to the log entry (none when it is null).</summary>
        public EwsLabelService(Selteza.Shared.Net.ApiLogEntry logEntry) {
            this.logEntry = logEntry;
        }

        /// <summary>
        /// The base class calls this while serializing the request, so the outgoing message is
        /// handed to rawSoap as the writer is created.
        /// </summary>
        protected override System.Xml.XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize) {
            rawSoap.SetRawSoapRequest(message);
            return base.GetWriterForMessage(message, bufferSize);
        }

        /// <summary>
        /// Runs after the request body has been written and before the reply is read. The request
        /// is therefore logged even when the call then fails with a transport error or timeout.
        /// </summary>
        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            if (logEntry != null && rawSoap.RawSoapRequest != null) {
                logEntry.LogRequest(rawSoap.RawSoapRequest);
            }
            return base.GetWebResponse(request);
        }

        /// <summary>
        /// The reply is captured and logged as soon as its reader is requested, before the base
        /// class deserializes it, so a reply that later fails to deserialize is still logged.
        /// </summary>
        protected override System.Xml.XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize) {
            rawSoap.SetRawSoapResponse(message);
            if (logEntry != null && rawSoap.RawSoapResponse != null) {
                logEntry.LogResponse(rawSoap.RawSoapResponse);
            }
            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <remarks/>
        [SoapDocumentMethod("www.envmgr.com/LabelService/GetPostageLabel", RequestNamespace="www.envmgr.com/LabelService", ResponseNamespace="www.envmgr.com/LabelService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public LabelRequestResponse GetPostageLabel(LabelRequest LabelRequest) {
            // In the wrapped style the parameter name becomes the child element name, so renaming
            // a parameter changes the element the server receives. Invoke places the return value
            // at index 0.
            object[] results = this.Invoke("GetPostageLabel", new object[] {LabelRequest});
            return ((LabelRequestResponse)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethod("www.envmgr.com/LabelService/CalculatePostageRates", RequestNamespace="www.envmgr.com/LabelService", ResponseNamespace="www.envmgr.com/LabelService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public PostageRatesResponse CalculatePostageRates(PostageRatesRequest PostageRatesRequest) {
            // The reply carries an array of PostagePrice entries, one element each.
            object[] results = this.Invoke("CalculatePostageRates", new object[] {PostageRatesRequest});
            return ((PostageRatesResponse)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethod("www.envmgr.com/LabelService/CalculatePostageRate", RequestNamespace="www.envmgr.com/LabelService", ResponseNamespace="www.envmgr.com/LabelService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public PostageRateResponse CalculatePostageRate(PostageRateRequest PostageRateRequest) {
            // Has the same reply shape as CalculatePostageRates but is built from a
            // PostageRateRequest, whose optional fields are strings that drop out of the XML when
            // left null.
            object[] results = this.Invoke("CalculatePostageRate", new object[] {PostageRateRequest});
            return ((PostageRateResponse)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethod("www.envmgr.com/LabelService/BuyPostage", RequestNamespace="www.envmgr.com/LabelService", ResponseNamespace="www.envmgr.com/LabelService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public RecreditRequestResponse BuyPostage(RecreditRequest RecreditRequest) {
            // The BuyPostage action carries a RecreditRequest and answers with balances in
            // CertifiedIntermediaryStatus.
            object[] results = this.Invoke("BuyPostage", new object[] {RecreditRequest});
            return ((RecreditRequestResponse)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethod("www.envmgr.com/LabelService/GetAccountStatus", RequestNamespace="www.envmgr.com/LabelService", ResponseNamespace="www.envmgr.com/LabelService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public AccountStatusResponse GetAccountStatus(AccountStatusRequest AccountStatusRequest) {
            // Reads the balances without changing them; the reply reuses
            // CertifiedIntermediaryStatus, as BuyPostage does.
            object[] results = this.Invoke("GetAccountStatus", new object[] {AccountStatusRequest});
            return ((AccountStatusResponse)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethod("www.envmgr.com/LabelService/ChangePassPhrase", RequestNamespace="www.envmgr.com/LabelService", ResponseNamespace="www.envmgr.com/LabelService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ChangePassPhraseRequestResponse ChangePassPhrase(ChangePassPhraseRequest ChangePassPhraseRequest) {
            // The reply holds only Status and ErrorMessage, so those two fields are all that tell
            // how the change went.
            object[] results = this.Invoke("ChangePassPhrase", new object[] {ChangePassPhraseRequest});
            return ((ChangePassPhraseRequestResponse)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethod("www.envmgr.com/LabelService/GetRefund", RequestNamespace="www.envmgr.com/LabelService", ResponseNamespace="www.envmgr.com/LabelService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public RefundResponse GetRefund(RefundRequest RefundRequest) {
            // Labels are named by PicNumbers, and each Refund entry in the reply carries one
            // PicNumber with its RefundStatus.
            object[] results = this.Invoke("GetRefund", new object[] {RefundRequest});
            return ((RefundResponse)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethod("www.envmgr.com/LabelService/StatusRequest", RequestNamespace="www.envmgr.com/LabelService", ResponseNamespace="www.envmgr.com/LabelService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public PackageStatusResponse StatusRequest(PackageStatusRequest PackageStatusRequest) {
            // Takes the same PicNumbers list as GetRefund; the reply groups status events by
            // PicNumber.
            object[] results = this.Invoke("StatusRequest", new object[] {PackageStatusRequest});
            return ((PackageStatusResponse)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethod("www.envmgr.com/LabelService/GetSCAN", RequestNamespace="www.envmgr.com/LabelService", ResponseNamespace="www.envmgr.com/LabelService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public SCANResponse GetSCAN(SCANRequest SCANRequest) {
            // Also keyed by PicNumbers, with an ImageFormat option in GetSCANRequestParameters;
            // the form comes back as one string in SCANResponse.SCANForm.
            object[] results = this.Invoke("GetSCAN", new object[] {SCANRequest});
            return ((SCANResponse)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethod("www.envmgr.com/LabelService/GetUserSignUp", RequestNamespace="www.envmgr.com/LabelService", ResponseNamespace="www.envmgr.com/LabelService", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public UserSignUpResponse GetUserSignUp(UserSignUpRequest UserSignUpRequest) {
            // The reply carries a numeric ConfirmationNumber next to Status and ErrorMessage.
            object[] results = this.Invoke("GetUserSignUp", new object[] {UserSignUpRequest});
            return ((UserSignUpResponse)(results[0]));
        }
    }

    /// <summary>The label server as Express1 resells it: the same service at the Express1 address.</summary>
    public class Express1_EwsLabelService : EwsLabelService {
        /// <remarks/>
        public Express1_EwsLabelService() {
        }

        /// <remarks/>
        public Express1_EwsLabelService(Selteza.Shared.Net.ApiLogEntry logEntry) : base(logEntry) {
        }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CertifiedIntermediary {
        /// <summary>
        /// Nested in most of the request types below. XmlSerializer writes these as child elements
        /// and leaves out either one when it is null.
        /// </summary>
        public string AccountID { get; set; }
        public string PassPhrase { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PostageRateRequest : CommonLabelRequestAndPostageRateRequest {
        /// <summary>
        /// Members inherited from CommonLabelRequestAndPostageRateRequest are written before these,
        /// because XmlSerializer emits base-class members first. Every property here is a reference
        /// type, so any left null is absent from the request.
        /// </summary>
        public string RequesterID { get; set; }
        public CertifiedIntermediary CertifiedIntermediary { get; set; }
        public string ShipDate { get; set; }
        public string Machinable { get; set; }
        public string SortType { get; set; }
        public string EntryFacility { get; set; }
        public string SpecialContents { get; set; }
        public SpecialServices Services { get; set; }
        public ResponseOptions ResponseOptions { get; set; }
        /// <summary>
        /// InsuredValue is text here but a double in PostageRatesRequest. This one disappears when
        /// null, while that one is always sent, as 0 when unset.
        /// </summary>
        public string InsuredValue { get; set; }
        public string FromPostalCode { get; set; }
        public string ToPostalCode { get; set; }
        public string ToCountryCode { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PostageRatesRequest : DataValidator {
        public string RequesterID { get; set; }
        public CertifiedIntermediary CertifiedIntermediary { get; set; }
        public string MailClass { get; set; }
        /// <summary>
        /// Value-type properties such as WeightOz, DateAdvance and InsuredValue have no Specified
        /// companion, so they are always serialized, as 0 if never set.
        /// </summary>
        public double WeightOz { get; set; }
        public string MailpieceShape { get; set; }
        /// <summary>
        /// Serialized under the element name MailpieceDimensions, which is the property name, not
        /// the type name.
        /// </summary>
        public Dimensions MailpieceDimensions { get; set; }
        public string Machinable { get; set; }
        public int DateAdvance { get; set; }
        public string FromPostalCode { get; set; }
        public string ToPostalCode { get; set; }
        public string ToCountryCode { get; set; }
        public double InsuredValue { get; set; }
        public string ContentsType { get; set; }
        public SpecialServices Services { get; set; }
        public ResponseOptions ResponseOptions { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class RecreditRequest : DataValidator {
        public string RequesterID { get; set; }
        public string RequestID { get; set; }
        public CertifiedIntermediary CertifiedIntermediary { get; set; }
        /// <summary>
        /// The amount travels as text, so its formatting is whatever string the caller builds.
        /// </summary>
        public string RecreditAmount { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class AccountStatusRequest : DataValidator {
        /// <summary>
        /// The smallest request shape: requester, request id and credentials only. The recredit,
        /// pass-phrase, refund, status and SCAN requests each add one or two fields to it.
        /// </summary>
        public string RequesterID { get; set; }
        public string RequestID { get; set; }
        public CertifiedIntermediary CertifiedIntermediary { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ChangePassPhraseRequest : DataValidator {
        public string RequesterID { get; set; }
        public string RequestID { get; set; }
        public CertifiedIntermediary CertifiedIntermediary { get; set; }
        public string NewPassPhrase { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class RefundRequest : DataValidator {
        public string RequesterID { get; set; }
        public string RequestID { get; set; }
        public CertifiedIntermediary CertifiedIntermediary { get; set; }
        /// <summary>
        /// Without an XmlElement attribute, the array is wrapped in one PicNumbers element that
        /// holds one string element per number.
        /// </summary>
        public string[] PicNumbers { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackageStatusRequest : DataValidator {
        public string RequesterID { get; set; }
        public string RequestID { get; set; }
        public CertifiedIntermediary CertifiedIntermediary { get; set; }
        public string[] PicNumbers { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class SCANRequest : DataValidator {
        public string RequesterID { get; set; }
        public string RequestID { get; set; }
        public CertifiedIntermediary CertifiedIntermediary { get; set; }
        public string[] PicNumbers { get; set; }
        /// <summary>
        /// ImageFormat is the only option GetSCANParameters carries.
        /// </summary>
        public GetSCANParameters GetSCANRequestParameters { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class GetSCANParameters {
        public string ImageFormat { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class UserSignUpRequest : DataValidator {
        /// <summary>
        /// Unlike the other requests, sign-up carries no CertifiedIntermediary; the new account's
        /// details travel in PartnerID, the personal fields and the nested objects below.
        /// </summary>
        public string RequesterID { get; set; }
        public string RequestID { get; set; }
        public string PartnerID { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string FaxNumber { get; set; }
        /// <summary>
        /// PhysicalAddress, AccountCredentials, CreditCard and CheckingAccount are nested objects,
        /// and any left null is left out of the request.
        /// </summary>
        public PhysicalPickupAddress PhysicalAddress { get; set; }
        public AccountCredentials AccountCredentials { get; set; }
        public CreditCard CreditCard { get; set; }
        public CheckingAccount CheckingAccount { get; set; }
        public string BillingType { get; set; }
        /// <summary>
        /// Both booleans are always written, as false when never set.
        /// </summary>
        public bool PaymentDetailsDeferred { get; set; }
        public bool ICertify { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PhysicalPickupAddress : DataValidator {
        /// <summary>
        /// This type has its own name and company fields, separate from the applicant's names on
        /// UserSignUpRequest.
        /// </summary>
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip5 { get; set; }
        public string Zip4 { get; set; }
        public string Phone { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class AccountCredentials : DataValidator {
        public string WebPassword { get; set; }
        public string TemporaryPassPhrase { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CreditCard : DataValidator {
        /// <summary>
        /// Written as the member name, for example AmericanExpress.
        /// </summary>
        public CreditCardType CreditCardType { get; set; }
        /// <summary>
        /// The number and CVV are strings, so leading zeros are kept exactly as given.
        /// </summary>
        public string CreditCardNumber { get; set; }
        public string CreditCardCVV { get; set; }
        public CreditCardMonth CreditCardMonth { get; set; }
        /// <summary>
        /// Only the month is constrained by an enum; the year is a free string.
        /// </summary>
        public string CreditCardYear { get; set; }
        public string CreditCardAddress { get; set; }
        public string CreditCardCity { get; set; }
        public string CreditCardState { get; set; }
        public string CreditCardZip5 { get; set; }
        public string CreditCardCountryCode { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public enum CreditCardType {
        /// <summary>
        /// Written by member name, so reordering the members leaves the XML unchanged while
        /// renaming one changes it.
        /// </summary>
        AmericanExpress, MasterCard, Visa, Discover, JCB, DinersClub,
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public enum CreditCardMonth {
        /// <summary>
        /// Names like Item01 are used because an identifier cannot start with a digit; XmlEnum maps
        /// each one to its two-digit text, so Item12 is written as 12.
        /// </summary>
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05, [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08,
        [XmlEnum("09")] Item09, [XmlEnum("10")] Item10, [XmlEnum("11")] Item11, [XmlEnum("12")] Item12,
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CheckingAccount : DataValidator {
        public string AccountNumber { get; set; }
        public string RoutingNumber { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class SpecialServices {
        /// <summary>
        /// Each service option is a string that is omitted when null, so a request names only the
        /// options that were set.
        /// </summary>
        public string DeliveryConfirmation { get; set; }
        public string SignatureConfirmation { get; set; }
        public string AdultSignature { get; set; }
        public string AdultSignatureRestrictedDelivery { get; set; }
        public string InsuredMail { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ResponseOptions {
        public string PostagePrice { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CustomsInfo1 : DataValidator {
        /// <summary>
        /// These are free strings; this type sets no allowed values for them.
        /// </summary>
        public string ContentsType { get; set; }
        public string ContentsExplanation { get; set; }
        public string NonDeliveryOption { get; set; }
        public string SendersCustomsReference { get; set; }
        /// <summary>
        /// Serialized as one CustomsItems element wrapping one element per item, because no
        /// XmlElement attribute flattens the array.
        /// </summary>
        public CustomsItem[] CustomsItems { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class LabelRequestResponse {
        /// <summary>
        /// The response types do no checking: Status and ErrorMessage arrive as the server sent
        /// them, and value types such as FinalPostage stay 0 when their element is missing.
        /// </summary>
        public int Status { get; set; }
        public string ErrorMessage { get; set; }
        public string TrackingNumber { get; set; }
        /// <summary>
        /// The label image arrives as base64 text and is not decoded here.
        /// </summary>
        public string Base64LabelImage { get; set; }
        public decimal FinalPostage { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PostagePrice {
        /// <summary>
        /// Tells which class each price belongs to when one response holds several entries.
        /// </summary>
        public string MailClass { get; set; }
        /// <summary>
        /// TotalAmount sits beside the Postage, Fees and Surcharge parts; nothing in this type adds
        /// them up or compares them.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public PostageAmount Postage { get; set; }
        public PostageFees Fees { get; set; }
        public PostageAmount Surcharge { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PostageAmount {
        /// <summary>
        /// Wraps a single total so that Postage and Surcharge share one shape.
        /// </summary>
        public decimal TotalAmount { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PostageFees {
        public decimal SignatureConfirmation { get; set; }
        public decimal AdultSignature { get; set; }
        public decimal AdultSignatureRestrictedDelivery { get; set; }
        /// <summary>
        /// A missing fee element leaves its decimal at 0, which reads the same as a zero fee.
        /// </summary>
        public decimal HazmatHandlingFee { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PostageRatesResponse {
        public int Status { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// XmlElement makes each PostagePrice a direct child of the response, repeated once per
        /// entry, with no wrapping array element.
        /// </summary>
        [XmlElement("PostagePrice")] public PostagePrice[] PostagePrice { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PostageRateResponse {
        public int Status { get; set; }
        public string ErrorMessage { get; set; }
        [XmlElement("PostagePrice")] public PostagePrice[] PostagePrice { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class RecreditRequestResponse {
        public int Status { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Named CertifiedIntermediary in the XML but typed as CertifiedIntermediaryStatus, so it
        /// holds balances, not the credentials sent in the request.
        /// </summary>
        public CertifiedIntermediaryStatus CertifiedIntermediary { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class AccountStatusResponse {
        public int Status { get; set; }
        public string ErrorMessage { get; set; }
        public CertifiedIntermediaryStatus CertifiedIntermediary { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CertifiedIntermediaryStatus {
        /// <summary>
        /// Both balances are decimals and stay 0 when the reply omits them.
        /// </summary>
        public decimal PostageBalance { get; set; }
        public decimal AscendingBalance { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ChangePassPhraseRequestResponse {
        public int Status { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class RefundResponse {
        public int Status { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Each Refund element maps to one LabelResponse, so the element name and the type name
        /// differ.
        /// </summary>
        [XmlElement("Refund")] public LabelResponse[] Refund { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class LabelResponse {
        /// <summary>
        /// Ties the entry back to one of the numbers sent in RefundRequest.PicNumbers.
        /// </summary>
        public string PicNumber { get; set; }
        /// <summary>
        /// Parsed by member name; a value other than Approved or Denied makes deserialization of
        /// the whole reply throw.
        /// </summary>
        public RefundStatusCode RefundStatus { get; set; }
        public string RefundStatusMessage { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackageStatusResponse {
        public int Status { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Repeated PackageStatus elements, each holding a PicNumber and its own flattened event
        /// list.
        /// </summary>
        [XmlElement("PackageStatus")] public PackageStatus[] PackageStatus { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackageStatus {
        public string PicNumber { get; set; }
        /// <summary>
        /// Each PackageStatusEventList element becomes one StatusEventList, flattened directly into
        /// the parent with no wrapper.
        /// </summary>
        [XmlElement("PackageStatusEventList")] public StatusEventList[] PackageStatusEventList { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class StatusEventList {
        public string StatusDescription { get; set; }
        /// <summary>
        /// The event time is kept as the server's text; no date parsing happens here.
        /// </summary>
        public string EventDateTime { get; set; }
        public string TrackingSummary { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public enum RefundStatusCode {
        /// <summary>
        /// Declaration order fixes only the numeric values in code; the XML uses the names.
        /// </summary>
        Approved,
        Denied,
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class SCANResponse {
        public int Status { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// The SCAN form is kept as a single string and is not decoded here.
        /// </summary>
        public string SCANForm { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class UserSignUpResponse {
        public int Status { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// A long value type, so a missing element leaves it at 0.
        /// </summary>
        public long ConfirmationNumber { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CreateNotificationSettingRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupChangeRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class GetTransactionsListingRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class RetailAccountsRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CreateDhlgmManifestRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CloseAccountRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class VoidLabelRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CreateShipmentNotificationRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class DdpRateRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class AddCarrierRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class Address : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ChallengeQuestionRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ResetSuspendedAccountRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ValidateAddressInfoRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class DeleteCarrierRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class UpdatePaymentInfoRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class SetAccountFeatureOptInRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupListRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CreateBrandingRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class GetExtraServiceRatesRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class GetNotificationSettingRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class GetBrandingRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class UpdateBrandingRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class UpdateNotificationSettingRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class DeleteBrandingRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class GetUrlRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class DeleteNotificationSettingRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupCancelRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupAvailabilityRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupRequest : DataValidator { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class eVSOptions { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class Cod3816 { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class HazMat { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class OrderDetails { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class LabelRecipientInfo { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class TransactionAddress { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class TransactionStatus { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class TransactionRefundDetails { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class Adjustment { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class TransactionType { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class TransactionsResponseOptions { }
}
