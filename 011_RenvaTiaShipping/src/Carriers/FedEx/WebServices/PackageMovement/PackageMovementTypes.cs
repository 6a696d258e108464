/*
 * Defines the XML-serializable messages for the postal code inquiry that
 * PackageMovementInformationService.postalCodeInquiry sends. The request carries only credentials,
 * client detail and a version. The reply maps only its severity, notifications and version, and
 * XmlSerializer drops any other elements the service returns.
 */
using System;
using System.Xml.Serialization;

// Message types of the FedEx package movement (postal code inquiry) web service, with the members its callers use.
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.PackageMovement
{
    [XmlType(Namespace = "http://fedex.com/ws/packagemovementinformationservice/v5")]
    public class PostalCodeInquiryRequest
    {
        /// <summary>
        /// Credentials here use CspCredential, matching the location search messages rather than
        /// the address validation ones.
        /// </summary>
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public VersionId Version { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/packagemovementinformationservice/v5")]
    public class PostalCodeInquiryReply
    {
        /// <summary>
        /// This has no Specified flag, so a reply without this element reads as ERROR, the enum's
        /// zero value.
        /// </summary>
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")] public Notification[] Notifications { get; set; }
        public VersionId Version { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/packagemovementinformationservice/v5")]
    public class WebAuthenticationDetail
    {
        public WebAuthenticationCredential CspCredential { get; set; }
        public WebAuthenticationCredential UserCredential { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/packagemovementinformationservice/v5")]
    public class ClientDetail
    {
        public string AccountNumber { get; set; }
        public string MeterNumber { get; set; }
        /// <summary>
        /// These strings are left out of the request when null, and are otherwise sent as given.
        /// </summary>
        public string ClientProductId { get; set; }
        public string ClientProductVersion { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/packagemovementinformationservice/v5")]
    public class WebAuthenticationCredential
    {
        public string Key { get; set; }
        public string Password { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/packagemovementinformationservice/v5")]
    public class TransactionDetail
    {
        public string CustomerTransactionId { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/packagemovementinformationservice/v5")]
    public class VersionId
    {
        public string ServiceId { get; set; }
        /// <summary>
        /// The three int parts are always written, with zeros included, because they have no
        /// Specified flags.
        /// </summary>
        public int Major { get; set; }
        public int Intermediate { get; set; }
        public int Minor { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/packagemovementinformationservice/v5")]
    public class Notification
    {
        public NotificationSeverityType Severity { get; set; }
        public string Source { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/packagemovementinformationservice/v5")]
    public enum NotificationSeverityType { ERROR, FAILURE, NOTE, SUCCESS, WARNING }
}
