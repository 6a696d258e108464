/*
 * XML shape of one promotion rule: promoted items, optional site and store category ids, referring
 * ids and keywords, and scheme and method codes, with Any keeping unmapped elements.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class PromotionRuleType
	{

		[System.Xml.Serialization.XmlElementAttribute("PromotedItem")]
		public PromotedItemType[] PromotedItem;

		public SiteCodeType SiteID;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool SiteIDSpecified;

		public int PromotedStoreCategoryID;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool PromotedStoreCategoryIDSpecified;

		public string PromotedeBayCategoryID;

		public string PromotedKeywords;

		public string ReferringItemID;

		public int ReferringStoreCategoryID;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool ReferringStoreCategoryIDSpecified;

		public string ReferringeBayCategoryID;

		public string ReferringKeywords;

		/// <summary>
		/// PromotionScheme and PromotionMethod have no Specified flag beside them. A missing
		/// element and one holding the enum's zero value read the same, and nothing here marks them
		/// to be left out when written.
		/// </summary>
		public PromotionSchemeCodeType PromotionScheme;

		public PromotionMethodCodeType PromotionMethod;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
}
