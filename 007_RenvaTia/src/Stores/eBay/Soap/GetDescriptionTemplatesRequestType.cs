/*
 * Request for description templates by category; LastModifiedTime and MotorVehicles are written
 * only when their Specified flags are true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetDescriptionTemplatesRequestType : AbstractRequestType {
        public string CategoryID;

        /// <summary>
        /// DateTime is written as xs:dateTime, and its Kind decides whether a zone offset, Z or
        /// nothing is appended.
        /// </summary>
        public System.DateTime LastModifiedTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastModifiedTimeSpecified;

        public bool MotorVehicles;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MotorVehiclesSpecified;
    }
}
