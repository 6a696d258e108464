/*
 * Request batching recommendation queries; each array entry is written as a separate
 * GetRecommendationsRequestContainer element directly under the request, without a wrapper.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetItemRecommendationsRequestType : AbstractRequestType {
        [System.Xml.Serialization.XmlElementAttribute("GetRecommendationsRequestContainer")]
        public GetRecommendationsRequestContainerType[] GetRecommendationsRequestContainer;
    }
}
