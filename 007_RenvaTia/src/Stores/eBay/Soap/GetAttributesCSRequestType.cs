/*
 * Request with a version string, repeated AttributeSetID elements and two flags; DigitalDelivery
 * uses a Specified partner, while IncludeCategoryMappingDetails relies on DefaultValue instead.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetAttributesCSRequestType : AbstractRequestType {
        public string AttributeSystemVersion;

        [System.Xml.Serialization.XmlElementAttribute("AttributeSetID")]
        public int[] AttributeSetID;

        public bool DigitalDelivery;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DigitalDeliverySpecified;

        /// <summary>
        /// DefaultValue(false) makes XmlSerializer omit this element whenever it is false, so only
        /// true is ever written.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IncludeCategoryMappingDetails = false;
    }
}
