// Types of the UPS Open Account schema that OpenConnect.cs and the program's UPS account screens
// name but that were not shipped with them. Only the members the callers use.
namespace RenvaTia.Shipping.Carriers.UPS.WebServices.OpenAccount {

    /// <summary>
    /// XmlType places this type, like the others here, in the Open Account schema namespace. With
    /// no element attributes, each property serializes as an element of the same name, and null
    /// properties are left out.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    public class CodeOnlyType {

        public string Code { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    public class PrimaryReasonType {

        public string Code { get; set; }

        /// <summary>
        /// Wraps its code in the shared CodeOnlyType, so it is written as a nested element holding
        /// Code.
        /// </summary>
        public CodeOnlyType CarrierType { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    public class PhoneType {

        public string Number { get; set; }
    }

    /// <summary>
    /// All values are plain strings written as given; nothing here checks their length or format.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    public class PickupAddressType {

        public string ContactName { get; set; }

        public string CompanyName { get; set; }

        public string StreetAddress { get; set; }

        public string City { get; set; }

        public string StateProvinceCode { get; set; }

        public string PostalCode { get; set; }

        public string CountryCode { get; set; }

        /// <summary>
        /// A nested element whose only child is Number.
        /// </summary>
        public PhoneType Phone { get; set; }

        public string EmailAddress { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    public class PickupInformationType {

        /// <summary>
        /// Also a CodeOnlyType, so it is written as a nested element holding Code.
        /// </summary>
        public CodeOnlyType PickupOption { get; set; }

        public string PickupLocation { get; set; }

        /// <summary>
        /// Times and dates are strings, so the serializer writes them exactly as set and callers
        /// must supply the schema's format.
        /// </summary>
        public string EarliestPickupTime { get; set; }

        public string PreferredPickupTime { get; set; }

        public string LatestPickupTime { get; set; }

        public string PickupStartDate { get; set; }

        /// <summary>
        /// XmlElement on the array writes each item as its own PickupSchedule element, with no
        /// wrapping element. A null or empty array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PickupSchedule")]
        public string[] PickupSchedule { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    public class AddressKeyCandidateType {

        public string StreetAddress { get; set; }

        public string City { get; set; }

        /// <summary>
        /// Named State, not StateProvinceCode as in PickupAddressType, so the two element names
        /// differ.
        /// </summary>
        public string State { get; set; }

        public string PostalCode { get; set; }

        public string CountryCode { get; set; }
    }

    /// <summary>
    /// Has no members, so it serializes as an empty element. Child content in received XML is
    /// ignored when read, as for the other empty types below.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    public class BusinessInformationType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    public class ImportBrokerageType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    public class ShipmentCharacteristicsType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    public class EndUserInformationType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    public class BillingAddressType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/OpenAccount/v1.0")]
    public class BillMyAccountType {
    }

    /// <summary>
    /// This type and TransactionReferenceType use the Common schema namespace instead of the Open
    /// Account one.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Common/v1.0")]
    public class ResponseType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Common/v1.0")]
    public class TransactionReferenceType {
    }
}
