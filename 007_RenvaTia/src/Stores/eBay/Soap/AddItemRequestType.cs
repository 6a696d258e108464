/*
 * Request body for adding a listing, serialized by XmlSerializer; Item and ExternalProductID are
 * each left out of the XML when null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class AddItemRequestType : AbstractRequestType {
        public ItemType Item;

        public ExternalProductIDType ExternalProductID;
    }
}
