// Request wrappers and request types of the PayPal API that the proxy methods of this folder
// name but that were not shipped with them: each wrapper carries its request, as the service expects.
namespace RenvaTia.Stores.Platforms.PayPal.WebServices {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class AddressVerifyReq {

        /// <summary>
        /// Serialized as an AddressVerifyRequest element in the PayPalAPI namespace. The name comes
        /// from the property because the attribute gives none. When the property is null,
        /// XmlSerializer writes no child, so the wrapper is sent empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public AddressVerifyRequestType AddressVerifyRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class BillUserReq {

        /// <summary>
        /// Like every wrapper here, this has one property and one child element, and that child
        /// carries the whole request. BillUserRequestType adds nothing beyond the fields it
        /// inherits from AbstractRequestType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public BillUserRequestType BillUserRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoAuthorizationRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoCaptureReq {

        /// <summary>
        /// DoCaptureRequestType declares only the base fields, so DetailLevel, ErrorLanguage,
        /// Version and Any are all a caller can set through this request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public DoCaptureRequestType DoCaptureRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoDirectPaymentReq {

        /// <summary>
        /// The element name and namespace come from this property, so renaming the property changes
        /// the XML element the service receives.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public DoDirectPaymentRequestType DoDirectPaymentRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoExpressCheckoutPaymentReq {

        /// <summary>
        /// Assign the request before serializing, because a null value leaves the wrapper element
        /// with no content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public DoExpressCheckoutPaymentRequestType DoExpressCheckoutPaymentRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoReauthorizationReq {

        /// <summary>
        /// Null by default, and then nothing is written inside the wrapper. Assign a
        /// DoReauthorizationRequestType to send one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public DoReauthorizationRequestType DoReauthorizationRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoVoidReq {

        /// <summary>
        /// Holds the DoVoidRequestType sent in the body. Its only settable members are the
        /// inherited base fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public DoVoidRequestType DoVoidRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class EnterBoardingReq {

        /// <summary>
        /// The element is named after the property (EnterBoardingRequest), not after its type
        /// (EnterBoardingRequestType).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public EnterBoardingRequestType EnterBoardingRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetBoardingDetailsReq {

        /// <summary>
        /// Same one-child pattern. The GetBoardingDetailsRequest element is omitted while the
        /// property is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetBoardingDetailsRequestType GetBoardingDetailsRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetExpressCheckoutDetailsReq {

        /// <summary>
        /// Carries a GetExpressCheckoutDetailsRequestType, which declares no fields of its own
        /// beyond the base.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetExpressCheckoutDetailsRequestType GetExpressCheckoutDetailsRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetTransactionDetailsReq {

        /// <summary>
        /// Its request type is one of only two here that declare a field beyond the base, in this
        /// case TransactionID.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetTransactionDetailsRequestType GetTransactionDetailsRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class MassPayReq {

        /// <summary>
        /// Wraps the MassPayRequestType, which has no members of its own, so only the base fields
        /// reach the service.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public MassPayRequestType MassPayRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class RefundTransactionRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class SetExpressCheckoutReq {

        /// <summary>
        /// Written as SetExpressCheckoutRequest in the PayPalAPI namespace, or left out entirely
        /// while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public SetExpressCheckoutRequestType SetExpressCheckoutRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class TransactionSearchReq {

        /// <summary>
        /// Carries TransactionSearchRequestType, the only request type here whose optional fields
        /// are switched by Specified flags.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public TransactionSearchRequestType TransactionSearchRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class TransactionSearchRequestType : AbstractRequestType {

        /// <summary>
        /// This field has no Specified companion, so XmlSerializer always writes it. If it is never
        /// set, it goes out as DateTime.MinValue, 0001-01-01T00:00:00.
        /// </summary>
        public System.DateTime StartDate;

        /// <summary>
        /// Written only when EndDateSpecified is true. Otherwise the element is omitted, whatever
        /// date this field holds.
        /// </summary>
        public System.DateTime EndDate;

        /// <summary>
        /// XmlSerializer pairs a public bool named &lt;member&gt;Specified with that member by
        /// name. False, the default, suppresses EndDate on write, and on read the flag is set true
        /// when EndDate is present. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified;

        /// <summary>
        /// XmlSerializer omits a null string, so this element appears only once an ID is assigned.
        /// </summary>
        public string TransactionID;

        /// <summary>
        /// As an enum value type it always holds some member. Whether it is sent depends only on
        /// TransactionClassSpecified, not on its value.
        /// </summary>
        public PaymentTransactionClassCodeType TransactionClass;

        /// <summary>
        /// Set this true together with TransactionClass. If either field is renamed, the name-based
        /// pairing is lost and TransactionClass is then always written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionClassSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class SetExpressCheckoutRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class MassPayRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetTransactionDetailsRequestType : AbstractRequestType {

        /// <summary>
        /// Plain public field written as a TransactionID element. Left null, it is omitted, and the
        /// request then names no transaction.
        /// </summary>
        public string TransactionID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetExpressCheckoutDetailsRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetBoardingDetailsRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class EnterBoardingRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoVoidRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoReauthorizationRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoExpressCheckoutPaymentRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoDirectPaymentRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class DoCaptureRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class BillUserRequestType : AbstractRequestType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class AddressVerifyRequestType : AbstractRequestType {
    }

}
