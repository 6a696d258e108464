/*
 * Request body carrying a single ItemType for a live auction listing; a null Item is left out of
 * the XML.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class AddLiveAuctionItemRequestType : AbstractRequestType {
        public ItemType Item;
    }
}
