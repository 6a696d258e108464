/*
 * Request for ending a listing with ItemID and SellerInventoryID strings; EndingReason is an enum
 * that always holds some value, so it is sent only when EndingReasonSpecified is true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class EndItemRequestType : AbstractRequestType {
        public string ItemID;

        public EndReasonCodeType EndingReason;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndingReasonSpecified;

        public string SellerInventoryID;
    }
}
