/*
 * Folder request with an Operation enum, sent only when OperationSpecified is true, and FolderID
 * and FolderName lists written as repeated elements.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ReviseMyMessagesFoldersRequestType : AbstractRequestType {
        public MyMessagesFolderOperationCodeType Operation;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationSpecified;

        /// <summary>
        /// FolderID and FolderName serialize independently; nothing here keeps their lengths or
        /// order matched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FolderID")]
        public long[] FolderID;

        [System.Xml.Serialization.XmlElementAttribute("FolderName")]
        public string[] FolderName;
    }
}
