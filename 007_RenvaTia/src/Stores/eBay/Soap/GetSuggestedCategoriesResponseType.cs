/*
 * Response with a SuggestedCategoryArray object and an optional CategoryCount, which reads 0 with
 * CategoryCountSpecified false when the count element is absent.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetSuggestedCategoriesResponseType : AbstractResponseType
	{

		public SuggestedCategoryArrayType SuggestedCategoryArray;

		public int CategoryCount;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool CategoryCountSpecified;
	}
}
