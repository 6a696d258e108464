/*
 * Request naming alerts and messages by ID; each array becomes a wrapper element holding one child
 * per ID.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class DeleteMyMessagesRequestType : AbstractRequestType {
        /// <summary>
        /// Serializes as AlertIDs containing AlertID children; IsNullable=false means items are
        /// never written with xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("AlertID", IsNullable=false)]
        public string[] AlertIDs;

        [System.Xml.Serialization.XmlArrayItemAttribute("MessageID", IsNullable=false)]
        public string[] MessageIDs;
    }
}
