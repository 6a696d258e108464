/*
 * Request selecting messages by alert IDs, message IDs and folder; the arrays serialize as wrapper
 * elements of AlertID and MessageID children, and FolderID is sent only with FolderIDSpecified.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetMyMessagesRequestType : AbstractRequestType {
        [System.Xml.Serialization.XmlArrayItemAttribute("AlertID", IsNullable=false)]
        public string[] AlertIDs;

        [System.Xml.Serialization.XmlArrayItemAttribute("MessageID", IsNullable=false)]
        public string[] MessageIDs;

        /// <summary>
        /// A folder ID of 0 is written only when FolderIDSpecified is true, so 0 can be sent
        /// deliberately.
        /// </summary>
        public long FolderID;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FolderIDSpecified;
    }
}
