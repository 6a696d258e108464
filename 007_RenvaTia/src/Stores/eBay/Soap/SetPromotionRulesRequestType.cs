/*
 * Request with an OperationType enum, sent only when OperationTypeSpecified is true, and a
 * PromotionRuleArray wrapping one PromotionRule child per entry.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SetPromotionRulesRequestType : AbstractRequestType {
        public OperationTypeCodeType OperationType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperationTypeSpecified;

        [System.Xml.Serialization.XmlArrayItemAttribute("PromotionRule", IsNullable=false)]
        public PromotionRuleType[] PromotionRuleArray;
    }
}
