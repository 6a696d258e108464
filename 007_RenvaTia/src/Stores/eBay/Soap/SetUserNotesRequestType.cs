/*
 * Request with an ItemID, an Action enum sent only when ActionSpecified is true, and NoteText sent
 * whenever non-null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SetUserNotesRequestType : AbstractRequestType {
        public string ItemID;

        public SetUserNotesActionCodeType Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        public string NoteText;
    }
}
