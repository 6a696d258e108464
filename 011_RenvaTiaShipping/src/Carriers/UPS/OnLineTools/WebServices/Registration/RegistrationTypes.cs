/*
 * Declares the request and response shapes of the UPS Registration web service for XmlSerializer,
 * all in that service's namespace. RegisterRequest creates a user with contact data and an
 * optional shipper account. ManageAccountRequest ties an account to an existing username and
 * password. Both requests reuse ShipperAccountType and its InvoiceInfoType. Replies carry a
 * ResponseType with a status code and description, and the account reply adds one status per
 * account.
 */
using System;
using System.Xml.Serialization;

// Message types of the UPS Registration web service (register a user, link an account), with the members the registration code uses.
namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.WebServices.Registration
{
    [XmlType(Namespace = "http://www.ups.com/XMLSchema/XOLTWS/Registration/v1.0")]
    public class RegisterRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string CompanyName { get; set; }
        public string CustomerName { get; set; }
        public AddressType Address { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailAddress { get; set; }
        public ShipperAccountType ShipperAccount { get; set; }
        public string NotificationCode { get; set; }
        /// <summary>
        /// Sent as plain text rather than as a boolean, so the caller chooses the exact value, and
        /// null leaves the element out.
        /// </summary>
        public string SuggestUsernameIndicator { get; set; }
        public string EndUserIPAddress { get; set; }
    }

    [XmlType(Namespace = "http://www.ups.com/XMLSchema/XOLTWS/Registration/v1.0")]
    public class ManageAccountRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public ShipperAccountType ShipperAccount { get; set; }
    }

    [XmlType(Namespace = "http://www.ups.com/XMLSchema/XOLTWS/Registration/v1.0")]
    public class ShipperAccountType
    {
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// If left null, the whole invoice block is omitted from the request.
        /// </summary>
        public InvoiceInfoType InvoiceInfo { get; set; }
    }

    [XmlType(Namespace = "http://www.ups.com/XMLSchema/XOLTWS/Registration/v1.0")]
    public class InvoiceInfoType
    {
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// The date and amount are strings, so no culture-dependent formatting is applied here and
        /// whatever text is set goes out unchanged.
        /// </summary>
        public string InvoiceDate { get; set; }
        public string CurrencyCode { get; set; }
        public string InvoiceAmount { get; set; }
        public string ControlID { get; set; }
    }

    [XmlType(Namespace = "http://www.ups.com/XMLSchema/XOLTWS/Registration/v1.0")]
    public class AddressType
    {
        public string AddressLine { get; set; }
        public string City { get; set; }
        public string StateProvinceCode { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
    }

    [XmlType(Namespace = "http://www.ups.com/XMLSchema/XOLTWS/Registration/v1.0")]
    public class RegisterResponse
    {
        public ResponseType Response { get; set; }
    }

    [XmlType(Namespace = "http://www.ups.com/XMLSchema/XOLTWS/Registration/v1.0")]
    public class ManageAccountResponse
    {
        public ResponseType Response { get; set; }
        /// <summary>
        /// Each status becomes its own ShipperAccountStatus element, with no wrapping element.
        /// </summary>
        [XmlElement("ShipperAccountStatus")] public RegCodeDescriptionType[] ShipperAccountStatus { get; set; }
    }

    [XmlType(Namespace = "http://www.ups.com/XMLSchema/XOLTWS/Registration/v1.0")]
    public class ResponseType
    {
        public CodeDescriptionType ResponseStatus { get; set; }
    }

    [XmlType(Namespace = "http://www.ups.com/XMLSchema/XOLTWS/Registration/v1.0")]
    public class CodeDescriptionType
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Same shape as CodeDescriptionType but a separate class, so each maps to its own schema type
    /// name.
    /// </summary>
    [XmlType(Namespace = "http://www.ups.com/XMLSchema/XOLTWS/Registration/v1.0")]
    public class RegCodeDescriptionType
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
