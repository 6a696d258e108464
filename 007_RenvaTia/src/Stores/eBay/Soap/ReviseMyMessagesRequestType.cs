/*
 * Request listing messages and alerts by ID with read, flagged and folder values; MessageIDs and
 * AlertIDs serialize as wrapped lists, and Read, Flagged and FolderID are sent only when their
 * Specified flags are true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ReviseMyMessagesRequestType : AbstractRequestType {
        [System.Xml.Serialization.XmlArrayItemAttribute("MessageID", IsNullable=false)]
        public string[] MessageIDs;

        [System.Xml.Serialization.XmlArrayItemAttribute("AlertID", IsNullable=false)]
        public string[] AlertIDs;

        /// <summary>
        /// Read = false is written only when ReadSpecified is true, so false stays distinct from
        /// not sent.
        /// </summary>
        public bool Read;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadSpecified;

        public bool Flagged;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlaggedSpecified;

        public long FolderID;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FolderIDSpecified;
    }
}
