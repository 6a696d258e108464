/*
 * Recommendation request built around an ItemType plus optional product ID, modified fields,
 * engines and query; ListingFlow is the only value-type field and needs ListingFlowSpecified to be
 * sent.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetRecommendationsRequestType : AbstractRequestType {
        public ListingFlowCodeType ListingFlow;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ListingFlowSpecified;

        public ItemType Item;

        public ExternalProductIDType ExternalProductID;

        /// <summary>
        /// ModifiedFields and RecommendationEngine below both repeat as unwrapped elements, one per
        /// array entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ModifiedFields")]
        public ModifiedFieldType[] ModifiedFields;

        [System.Xml.Serialization.XmlElementAttribute("RecommendationEngine")]
        public RecommendationEngineCodeType[] RecommendationEngine;

        public string Query;
    }
}
