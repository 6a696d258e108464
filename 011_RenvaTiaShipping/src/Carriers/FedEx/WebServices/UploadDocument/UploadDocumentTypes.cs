/*
 * Declares the request and reply shapes of the FedEx Upload Document web service for
 * XmlSerializer, mirroring the Track types under this service's own XML namespace. ClientDetail,
 * VersionId and the others are declared again rather than shared because a class carries a single
 * XmlType namespace. A request lists images, each with an optional slot id and the image bytes.
 * The reply reports back HighestSeverity and Notifications.
 */
using System;
using System.Xml.Serialization;

// Message types of the FedEx Upload Document web service (letterhead and signature images), with the members its callers use.
namespace RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument
{
    [XmlType(Namespace = "http://fedex.com/ws/uploaddocument/v11")]
    public class UploadImagesRequest
    {
        public ClientDetail ClientDetail { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        /// <summary>
        /// Each image becomes its own Images element, with no wrapping element.
        /// </summary>
        [XmlElement("Images")] public UploadImageDetail[] Images { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/uploaddocument/v11")]
    public class UploadImageDetail
    {
        public ImageId Id { get; set; }
        /// <summary>
        /// The serializer writes Id only when this is true, so setting Id to IMAGE_1 alone, which
        /// is the default, sends no id at all.
        /// </summary>
        [XmlIgnore] public bool IdSpecified { get; set; }
        /// <summary>
        /// XmlSerializer encodes a byte array as base64 text inside the element.
        /// </summary>
        public byte[] Image { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/uploaddocument/v11")]
    public class UploadImagesReply
    {
        /// <summary>
        /// If this element is missing from a reply, it reads as ERROR, the first enum member.
        /// </summary>
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")] public Notification[] Notifications { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/uploaddocument/v11")]
    public class ClientDetail
    {
        public string AccountNumber { get; set; }
        public string MeterNumber { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/uploaddocument/v11")]
    public enum ImageId { IMAGE_1, IMAGE_2 }

    [XmlType(Namespace = "http://fedex.com/ws/uploaddocument/v11")]
    public class TransactionDetail
    {
        public string CustomerTransactionId { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/uploaddocument/v11")]
    public class VersionId
    {
        public string ServiceId { get; set; }
        public int Major { get; set; }
        public int Intermediate { get; set; }
        public int Minor { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/uploaddocument/v11")]
    public class Notification
    {
        public NotificationSeverityType Severity { get; set; }
        public string Source { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/uploaddocument/v11")]
    public enum NotificationSeverityType { ERROR, FAILURE, NOTE, SUCCESS, WARNING }

    [XmlType(Namespace = "http://fedex.com/ws/uploaddocument/v11")]
    public class WebAuthenticationDetail
    {
        public WebAuthenticationCredential ParentCredential { get; set; }
        public WebAuthenticationCredential UserCredential { get; set; }
    }

    [XmlType(Namespace = "http://fedex.com/ws/uploaddocument/v11")]
    public class WebAuthenticationCredential
    {
        public string Key { get; set; }
        public string Password { get; set; }
    }
}
