/*
 * Response grouping a SellingSummary with scheduled, active, sold and unsold lists. SoldList uses
 * a paginated order-transaction type, while the other three use paginated item arrays.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetMyeBaySellingResponseType : AbstractResponseType
	{

		public SellingSummaryType SellingSummary;

		public PaginatedItemArrayType ScheduledList;

		public PaginatedItemArrayType ActiveList;

		public PaginatedOrderTransactionArrayType SoldList;

		public PaginatedItemArrayType UnsoldList;
	}
}
