/*
 * Requests seller transactions modified within a time window, with paging and an SKU filter.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetSellerTransactionsRequestType : AbstractRequestType {
		
		/// <summary>
		/// ModTimeFrom and ModTimeTo have no Specified flags, so both are always written, and if
		/// left unset they go out as DateTime.MinValue.
		/// </summary>
		public System.DateTime ModTimeFrom;
		
		public System.DateTime ModTimeTo;
		
		public PaginationType Pagination;
		
		public bool IncludeFinalValueFee;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IncludeFinalValueFeeSpecified;
		
		public bool IncludeContainingOrder;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IncludeContainingOrderSpecified;
		
		/// <summary>
		/// SKUArray is written as one wrapper element that holds an SKU element for each entry.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("SKU", IsNullable=false)]
		public string[] SKUArray;
	}
}
