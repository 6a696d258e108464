/*
 * Request with a PictureManagerDetailsType block, sent when non-null, and an Action enum sent only
 * when ActionSpecified is true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SetPictureManagerDetailsRequestType : AbstractRequestType {
        public PictureManagerDetailsType PictureManagerDetails;

        public PictureManagerActionCodeType Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;
    }
}
