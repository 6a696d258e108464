/*
 * Asks for promotion rules by item or store category and by promotion method.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetPromotionRulesRequestType : AbstractRequestType {

		public string ItemID;

		public int StoreCategoryID;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool StoreCategoryIDSpecified;

		/// <summary>
		/// There is no Specified flag, so PromotionMethod is always written.
		/// </summary>
		public PromotionMethodCodeType PromotionMethod;
	}
}
