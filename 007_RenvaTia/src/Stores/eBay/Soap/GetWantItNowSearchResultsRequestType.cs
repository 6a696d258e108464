/*
 * Search parameters for a want-it-now results call: category, query, two bool options and paging.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetWantItNowSearchResultsRequestType : AbstractRequestType {
		
		public string CategoryID;
		
		public string Query;
		
		/// <summary>
		/// Both bool options are sent only when their Specified flags are true, so false can be
		/// either sent explicitly or omitted.
		/// </summary>
		public bool SearchInDescription;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SearchInDescriptionSpecified;
		
		public bool SearchWorldwide;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SearchWorldwideSpecified;
		
		public PaginationType Pagination;
	}
}
