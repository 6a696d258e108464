/*
 * Revision request holding an ItemType, with ModifiedFields and DeletedField arrays each written
 * as repeated unwrapped elements, one per entry.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ReviseItemRequestType : AbstractRequestType {
        public ItemType Item;

        [System.Xml.Serialization.XmlElementAttribute("ModifiedFields")]
        public ModifiedFieldType[] ModifiedFields;

        /// <summary>
        /// A null or empty array writes no DeletedField elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DeletedField")]
        public string[] DeletedField;
    }
}
