/*
 * Defines the XML-serializable messages for the Close service: a ground close and a SmartPost
 * close request, each with its reply. CloseService.groundClose and smartPostClose send the
 * requests and return the replies. Optional value-type fields are written only when their paired
 * Specified flag is true. The ground close reply can also return report documents and a manifest
 * file.
 */
using System;
using System.Xml.Serialization;

// Message types of the FedEx Close web service (close/v5), with the members the close requests and replies use.
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.Close
{
    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public class GroundCloseRequest
    {
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        /// <summary>
        /// A DateTime cannot be null, so without the flag this cutoff would always be sent. With
        /// TimeUpToWhichShipmentsAreToBeClosedSpecified left false, the element is left out even
        /// when a time is assigned.
        /// </summary>
        public DateTime TimeUpToWhichShipmentsAreToBeClosed { get; set; }
        [XmlIgnore] public bool TimeUpToWhichShipmentsAreToBeClosedSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public class SmartPostCloseRequest
    {
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        public CarrierCodeType PickUpCarrier { get; set; }
        /// <summary>
        /// Left false, PickUpCarrier is not written. Set true with an unassigned carrier, it is
        /// sent as FDXC, the enum's zero value.
        /// </summary>
        [XmlIgnore] public bool PickUpCarrierSpecified { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public class GroundCloseReply
    {
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")] public Notification[] Notifications { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        /// <summary>
        /// XmlSerializer maps byte[] to base64 text, so these report fields arrive already decoded
        /// to raw bytes. They are null when the reply lacks the element.
        /// </summary>
        public byte[] CodReport { get; set; }
        public byte[] HazMatCertificate { get; set; }
        public byte[] MultiweightReport { get; set; }
        /// <summary>
        /// The manifest comes back as a file name together with that file's raw contents.
        /// </summary>
        public ManifestFile Manifest { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public class SmartPostCloseReply
    {
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")] public Notification[] Notifications { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public class ManifestFile
    {
        public string FileName { get; set; }
        public byte[] File { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public class WebAuthenticationDetail
    {
        public WebAuthenticationCredential ParentCredential { get; set; }
        public WebAuthenticationCredential UserCredential { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public class WebAuthenticationCredential
    {
        public string Key { get; set; }
        public string Password { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public class ClientDetail
    {
        public string AccountNumber { get; set; }
        public string MeterNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public class TransactionDetail
    {
        /// <summary>
        /// Text the caller puts here is echoed back in the reply's TransactionDetail, letting a
        /// reply be matched to its request.
        /// </summary>
        public string CustomerTransactionId { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public class VersionId
    {
        public string ServiceId { get; set; }
        public int Major { get; set; }
        public int Intermediate { get; set; }
        public int Minor { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public class Notification
    {
        public NotificationSeverityType Severity { get; set; }
        public string Source { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public enum NotificationSeverityType { ERROR, FAILURE, NOTE, SUCCESS, WARNING }

    [XmlType(Namespace = "http://fedex.com/ws/close/v5")]
    public enum CarrierCodeType { FDXC, FDXE, FDXG, FXCC, FXFR, FXSP }
}
