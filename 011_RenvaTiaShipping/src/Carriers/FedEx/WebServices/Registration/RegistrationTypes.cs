/*
 * Builds and reads the XML messages of the carrier's registration service: user registration,
 * subscription and version capture, each request carrying the same four header members. Replies
 * return a severity and notifications, plus a UserCredential for registration and a MeterDetail
 * for subscription. All types are bound by XmlType to their own namespace and are separate CLR
 * types from the same-named rate and ship classes, so values move between services only by copying
 * members.
 */
using System;
using System.Xml.Serialization;

// Message types of the FedEx Registration web service, with the members the registration requests and replies use (its enums stand in 007's WsdlTypeEnums.cs).
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration
{
    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class RegisterWebUserRequest
    {
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        /// <summary>
        /// This namespace's Address lacks the UrbanizationCode and Residential members of the rate
        /// and ship versions, so neither can be sent from here.
        /// </summary>
        public Address ShippingAddress { get; set; }
        public ParsedContactAndAddress UserContactAndAddress { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class RegisterWebUserReply
    {
        /// <summary>
        /// HighestSeverity has no Specified flag, so a reply lacking it keeps the enum's zero
        /// value.
        /// </summary>
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")] public Notification[] Notifications { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        /// <summary>
        /// UserCredential has the same WebAuthenticationCredential type used inside
        /// WebAuthenticationDetail, so it can be assigned to a later request's UserCredential
        /// directly.
        /// </summary>
        public WebAuthenticationCredential UserCredential { get; set; }
    }

    /// <summary>
    /// SubscriptionRequest and VersionCaptureRequest have identical members but are separate types,
    /// so one cannot be passed in place of the other.
    /// </summary>
    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class SubscriptionRequest
    {
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class SubscriptionReply
    {
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")] public Notification[] Notifications { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        /// <summary>
        /// MeterDetail stays null when the reply has no such element.
        /// </summary>
        public MeterDetail MeterDetail { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class MeterDetail
    {
        /// <summary>
        /// A string like ClientDetail.MeterNumber, so it can be copied there unchanged.
        /// </summary>
        public string MeterNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class VersionCaptureRequest
    {
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class VersionCaptureReply
    {
        /// <summary>
        /// Carries nothing beyond the outcome and headers; the result is read from HighestSeverity
        /// and Notifications.
        /// </summary>
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")] public Notification[] Notifications { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class ParsedContactAndAddress
    {
        /// <summary>
        /// ParsedContact keeps only five strings, fewer than the rate and ship Contact types.
        /// </summary>
        public ParsedContact Contact { get; set; }
        public Address Address { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class ParsedContact
    {
        public string PersonName { get; set; }
        public string CompanyName { get; set; }
        public string PhoneNumber { get; set; }
        public string EMailAddress { get; set; }
        public string ContactId { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class Address
    {
        /// <summary>
        /// StreetLines is flattened into repeated elements. This Address has no value-typed members
        /// and so needs no Specified flags.
        /// </summary>
        [XmlElement("StreetLines")] public string[] StreetLines { get; set; }
        public string City { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class WebAuthenticationDetail
    {
        public WebAuthenticationCredential ParentCredential { get; set; }
        public WebAuthenticationCredential UserCredential { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class WebAuthenticationCredential
    {
        public string Key { get; set; }
        public string Password { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class ClientDetail
    {
        public string AccountNumber { get; set; }
        public string MeterNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class TransactionDetail
    {
        public string CustomerTransactionId { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class VersionId
    {
        public string ServiceId { get; set; }
        /// <summary>
        /// The ints have no flags and are written every time, as 0 when never set.
        /// </summary>
        public int Major { get; set; }
        public int Intermediate { get; set; }
        public int Minor { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/registration/v6")]
    public class Notification
    {
        public NotificationSeverityType Severity { get; set; }
        public string Source { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
