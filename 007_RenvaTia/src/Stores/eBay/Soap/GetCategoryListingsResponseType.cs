/*
 * Paged response with an ItemArray of Item elements, the Category and its SubCategories, paging
 * counts, a PaginationResult and BuyingGuideDetails.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetCategoryListingsResponseType : AbstractResponseType
	{

		[System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable = false)]
		public ItemType[] ItemArray;

		public CategoryType Category;

		[System.Xml.Serialization.XmlArrayItemAttribute("Category", IsNullable = false)]
		public CategoryType[] SubCategories;

		public int ItemsPerPage;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool ItemsPerPageSpecified;

		public int PageNumber;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool PageNumberSpecified;

		/// <summary>
		/// Unlike ItemsPerPage and PageNumber, HasMoreItems has no Specified flag beside it. A
		/// missing element and a sent false both read as false.
		/// </summary>
		public bool HasMoreItems;

		public PaginationResultType PaginationResult;

		public BuyingGuideDetailsType BuyingGuideDetails;
	}
}
