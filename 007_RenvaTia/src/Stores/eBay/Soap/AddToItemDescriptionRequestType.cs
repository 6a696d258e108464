/*
 * Request carrying an item ID and a description string for that item, both plain string elements
 * left out when null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class AddToItemDescriptionRequestType : AbstractRequestType {
        public string ItemID;

        public string Description;
    }
}
