/*
 * Request that carries shipped and paid flags plus optional feedback for a sale; the two bools use
 * Specified partners, so false can be sent distinct from absent.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class CompleteSaleRequestType : AbstractRequestType {
        public string ItemID;

        public string TransactionID;

        public FeedbackInfoType FeedbackInfo;

        public bool Shipped;

        /// <summary>
        /// With ShippedSpecified false the Shipped element is omitted entirely, so setting Shipped
        /// = false alone sends nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippedSpecified;

        public bool Paid;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidSpecified;
    }
}
