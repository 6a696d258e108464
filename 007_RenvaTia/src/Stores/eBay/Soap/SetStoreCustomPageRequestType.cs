/*
 * Request carrying one StoreCustomPageType block, omitted from the XML when null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SetStoreCustomPageRequestType : AbstractRequestType {
        public StoreCustomPageType CustomPage;
    }
}
