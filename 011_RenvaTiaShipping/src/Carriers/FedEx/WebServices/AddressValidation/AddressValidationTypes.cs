/*
 * Defines the XML-serializable messages for the address validation call, all bound to one
 * namespace so XmlSerializer writes and reads them in it. A request carries credentials, account
 * and meter, a version, and the addresses to check; AddressValidationService.addressValidation
 * sends it and returns the reply. The reply holds the highest severity, the notifications and one
 * result per address. A result's classification counts only when its Specified flag is set.
 */
using System;
using System.Xml.Serialization;

// Message types of the FedEx Address Validation web service, with the members the residential check uses.
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.AddressValidation
{
    /// <summary>
    /// These classes share their names with classes in the other service namespaces but are
    /// separate types, so an object built for one service cannot be passed to another.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public class AddressValidationRequest
    {
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public VersionId Version { get; set; }
        /// <summary>
        /// XmlElement on an array writes each address as its own repeated AddressesToValidate
        /// element, with no wrapping element around the list.
        /// </summary>
        [XmlElement("AddressesToValidate")] public AddressToValidate[] AddressesToValidate { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public class AddressToValidate
    {
        public Contact Contact { get; set; }
        public Address Address { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public class Contact
    {
        public string CompanyName { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public class Address
    {
        [XmlElement("StreetLines")] public string[] StreetLines { get; set; }
        public string City { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public class AddressValidationReply
    {
        /// <summary>
        /// There is no Specified flag here, so a reply without this element leaves HighestSeverity
        /// at the enum's zero value, ERROR.
        /// </summary>
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")] public Notification[] Notifications { get; set; }
        public VersionId Version { get; set; }
        [XmlElement("AddressResults")] public AddressValidationResult[] AddressResults { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public class AddressValidationResult
    {
        public FedExAddressClassificationType Classification { get; set; }
        /// <summary>
        /// XmlSerializer sets this to true only when the reply contains a Classification element.
        /// When it is false, Classification keeps its zero value, BUSINESS, so read Classification
        /// only after checking this flag.
        /// </summary>
        [XmlIgnore] public bool ClassificationSpecified { get; set; }
        /// <summary>
        /// Name and value pairs come back as repeated Attributes elements, one AddressAttribute
        /// each, kept as plain strings.
        /// </summary>
        [XmlElement("Attributes")] public AddressAttribute[] Attributes { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public class AddressAttribute
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public enum FedExAddressClassificationType { BUSINESS, MIXED, RESIDENTIAL, UNKNOWN }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public class WebAuthenticationDetail
    {
        public WebAuthenticationCredential ParentCredential { get; set; }
        public WebAuthenticationCredential UserCredential { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public class WebAuthenticationCredential
    {
        public string Key { get; set; }
        public string Password { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public class ClientDetail
    {
        public string AccountNumber { get; set; }
        public string MeterNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public class VersionId
    {
        public string ServiceId { get; set; }
        /// <summary>
        /// The int parts have no Specified flags, so all three are always written, including zeros.
        /// </summary>
        public int Major { get; set; }
        public int Intermediate { get; set; }
        public int Minor { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public class Notification
    {
        public NotificationSeverityType Severity { get; set; }
        public string Source { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/addressvalidation/v4")]
    public enum NotificationSeverityType { ERROR, FAILURE, NOTE, SUCCESS, WARNING }
}
