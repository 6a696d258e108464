/*
 * Declares the request and reply shapes of the FedEx Track web service for XmlSerializer, with
 * every type tagged with the service's XML namespace. A caller fills a TrackRequest with
 * credentials, client and version data plus one selection per tracking number. The reply
 * deserializes into TrackReply, whose results nest as CompletedTrackDetails, then TrackDetails,
 * then their dates and Events. Arrays marked XmlElement map to repeated sibling elements with no
 * wrapping element, and null reference members are left out of the XML that is sent. The
 * XxxSpecified flags are how the serializer records whether an optional value-type element was
 * present.
 */
using System;
using System.Xml.Serialization;

// Message types of the FedEx Track web service, with the members the tracking requests and replies use.
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Track
{
    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class TrackRequest
    {
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        /// <summary>
        /// Each selection becomes its own SelectionDetails element, so a null array sends none.
        /// </summary>
        [XmlElement("SelectionDetails")] public TrackSelectionDetail[] SelectionDetails { get; set; }
        /// <summary>
        /// Options serialize by enum member name, so INCLUDE_DETAILED_SCANS goes out as exactly
        /// that text.
        /// </summary>
        [XmlElement("ProcessingOptions")] public TrackRequestProcessingOptionType[] ProcessingOptions { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class TrackSelectionDetail
    {
        public TrackPackageIdentifier PackageIdentifier { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class TrackPackageIdentifier
    {
        public TrackIdentifierType Type { get; set; }
        public string Value { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public enum TrackIdentifierType { TRACKING_NUMBER_OR_DOORTAG }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public enum TrackRequestProcessingOptionType { INCLUDE_DETAILED_SCANS }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class TrackReply
    {
        /// <summary>
        /// This is a value-type enum with no Specified flag, so a reply that lacks this element
        /// leaves it at ERROR, the first member and the default value.
        /// </summary>
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")] public Notification[] Notifications { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        /// <summary>
        /// Results sit two arrays deep: each CompletedTrackDetail holds its own TrackDetails, so
        /// reading every result takes a nested loop.
        /// </summary>
        [XmlElement("CompletedTrackDetails")] public CompletedTrackDetail[] CompletedTrackDetails { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class CompletedTrackDetail
    {
        [XmlElement("TrackDetails")] public TrackDetail[] TrackDetails { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class TrackDetail
    {
        public TrackStatusDetail StatusDetail { get; set; }
        public string DeliverySignatureName { get; set; }
        [XmlElement("DatesOrTimes")] public TrackingDateOrTimestamp[] DatesOrTimes { get; set; }
        [XmlElement("Events")] public TrackEvent[] Events { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class TrackStatusDetail
    {
        public string Description { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class TrackingDateOrTimestamp
    {
        /// <summary>
        /// Type is written only when TypeSpecified is true, and after reading it is meaningful only
        /// then; otherwise ACTUAL_DELIVERY is just the enum default.
        /// </summary>
        public TrackingDateOrTimestampType Type { get; set; }
        [XmlIgnore] public bool TypeSpecified { get; set; }
        /// <summary>
        /// This keeps the raw text of the reply, so no date parsing happens during deserialization
        /// and whatever format the reply sends survives unchanged.
        /// </summary>
        public string DateOrTimestamp { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public enum TrackingDateOrTimestampType { ACTUAL_DELIVERY, ACTUAL_PICKUP, ACTUAL_TENDER, ATTEMPTED_DELIVERY, ESTIMATED_DELIVERY, SHIP }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class TrackEvent
    {
        /// <summary>
        /// Meaningful only when TimestampSpecified is true; otherwise it stays at
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        [XmlIgnore] public bool TimestampSpecified { get; set; }
        public string EventDescription { get; set; }
        public string StatusExceptionDescription { get; set; }
        public Address Address { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class Address
    {
        public string City { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string CountryCode { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class WebAuthenticationDetail
    {
        public WebAuthenticationCredential ParentCredential { get; set; }
        public WebAuthenticationCredential UserCredential { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class WebAuthenticationCredential
    {
        public string Key { get; set; }
        public string Password { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class ClientDetail
    {
        public string AccountNumber { get; set; }
        public string MeterNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class TransactionDetail
    {
        public string CustomerTransactionId { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class VersionId
    {
        public string ServiceId { get; set; }
        /// <summary>
        /// The ints are always written, so a VersionId left unset goes out with 0 in each part.
        /// </summary>
        public int Major { get; set; }
        public int Intermediate { get; set; }
        public int Minor { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public class Notification
    {
        public NotificationSeverityType Severity { get; set; }
        public string Source { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/track/v16")]
    public enum NotificationSeverityType { ERROR, FAILURE, NOTE, SUCCESS, WARNING }
}
