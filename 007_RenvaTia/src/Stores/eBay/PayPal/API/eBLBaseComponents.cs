// Types of the PayPal schema (urn:ebay:apis:eBLBaseComponents) that the classes of this folder name
// but that were not shipped with them. Only the members the callers use.
namespace RenvaTia.Stores.Platforms.PayPal.WebServices {

    /// <summary>
    /// Every request type in these files derives from this base, so the four fields below appear on
    /// each request. Because it is abstract, XmlSerializer only ever creates its subclasses.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public abstract class AbstractRequestType {

        /// <summary>
        /// An explicit element name on an array makes each item a repeated sibling DetailLevel
        /// element, with no enclosing array element. A null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DetailLevel")]
        public DetailLevelCodeType[] DetailLevel;

        /// <summary>
        /// ErrorLanguage here and Version below are both omitted from the XML when null.
        /// </summary>
        public string ErrorLanguage;

        public string Version;

        /// <summary>
        /// On read, this gathers any child elements that no declared member matches, instead of
        /// dropping them. On write, it emits them unchanged, so extra elements can travel without a
        /// declared field.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Values are read and written by member name, so the XML text must match a name exactly.
    /// Unknown text makes XmlSerializer throw on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AckCodeType { Success, Failure, Warning, SuccessWithWarning, FailureWithWarning, PartialSuccess, CustomCode }

    /// <summary>
    /// None is the zero value, so a new AddressType reports None until AddressStatus is set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AddressStatusCodeType { None, Confirmed, Unconfirmed }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CountryCodeType { US, CA, GB, AU, AT, BE, FR, DE, IT, NL, ES, CH, IE, MX, JP, CN, HK, IN, SG, MY, PH, PL, SE, TW, NZ, CustomCode }

    // An amount with its currency as an attribute, as <Amount currencyID="USD">12.50</Amount>.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:CoreComponentTypes")]
    public class BasicAmountType {

        /// <summary>
        /// Written as an attribute on the amount element rather than as a child element, for
        /// example currencyID="USD".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyID;

        /// <summary>
        /// The element text is kept as a string: "12.50" reads back as "12.50", with no number
        /// parsing or rounding.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class PayerInfoType {

        public string Payer;

        public PersonNameType PayerName;

        public AddressType Address;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class PersonNameType {

        public string FirstName;

        public string LastName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class AddressType {

        public string Street1;

        public string Street2;

        public string CityName;

        public string StateOrProvince;

        public string Country;

        public string PostalCode;

        /// <summary>
        /// This enum has no Specified flag, so it is always written, and it goes out as None when
        /// unset.
        /// </summary>
        public AddressStatusCodeType AddressStatus;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class PaymentInfoType {

        /// <summary>
        /// Both amounts are BasicAmountType, so each carries its own currencyID. A null amount is
        /// omitted.
        /// </summary>
        public BasicAmountType GrossAmount;

        public BasicAmountType FeeAmount;

        public PaymentStatusCodeType PaymentStatus;
    }

    /// <summary>
    /// With no members, this type is written as an empty element, and any child elements read into
    /// it are ignored.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class PaymentItemInfoType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ReceiverInfoType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class PaymentTransactionSearchResultType {

        public System.DateTime Timestamp;

        public string Type;

        public string TransactionID;
    }

    /// <summary>
    /// Like the other empty types, it keeps none of its content on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class MerchantPullPaymentResponseType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class BAUpdateResponseDetailsType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class DoCaptureResponseDetailsType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class DoExpressCheckoutPaymentResponseDetailsType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetBoardingDetailsResponseDetailsType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetExpressCheckoutDetailsResponseDetailsType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class BillAgreementUpdateReq {

        /// <summary>
        /// Carries a BAUpdateRequestType, which adds nothing to the base fields. When null, the
        /// wrapper is sent empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public BAUpdateRequestType BAUpdateRequest { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class BAUpdateRequestType : AbstractRequestType {
    }
}
