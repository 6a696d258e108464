/*
 * Response with two category lists, an AttributeSystemVersion string and repeated
 * SiteWideCharacteristicSets elements.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetCategory2CSResponseType : AbstractResponseType
	{

		/// <summary>
		/// MappedCategoryArray and UnmappedCategoryArray both wrap children named Category. The
		/// wrapper name, taken from the field name, decides which array an item lands in.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("Category", IsNullable = false)]
		public CategoryType[] MappedCategoryArray;

		[System.Xml.Serialization.XmlArrayItemAttribute("Category", IsNullable = false)]
		public CategoryType[] UnmappedCategoryArray;

		public string AttributeSystemVersion;

		[System.Xml.Serialization.XmlElementAttribute("SiteWideCharacteristicSets")]
		public SiteWideCharacteristicsType[] SiteWideCharacteristicSets;
	}
}
