/*
 * Asks for cross promotions on one item. PromotionMethod has no Specified flag and is always
 * serialized, while PromotionViewMode is sent only when its flag is set.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetCrossPromotionsRequestType : AbstractRequestType {
		
		public string ItemID;
		
		public PromotionMethodCodeType PromotionMethod;
		
		public TradingRoleCodeType PromotionViewMode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PromotionViewModeSpecified;
	}
}
