/*
 * Paged response for one Item and its TransactionArray, with paging numbers, a PaginationResult
 * and an optional PayPalPreferred flag.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetItemTransactionsResponseType : AbstractResponseType
	{

		public PaginationResultType PaginationResult;

		/// <summary>
		/// HasMoreTransactions reads false both when the server sent false and when the element was
		/// missing. HasMoreTransactionsSpecified tells the two cases apart.
		/// </summary>
		public bool HasMoreTransactions;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool HasMoreTransactionsSpecified;

		public int TransactionsPerPage;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool TransactionsPerPageSpecified;

		public int PageNumber;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool PageNumberSpecified;

		/// <summary>
		/// ReturnedTransactionCountActual is taken as sent, not counted from TransactionArray.
		/// TransactionArray is null when its wrapper element is missing.
		/// </summary>
		public int ReturnedTransactionCountActual;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool ReturnedTransactionCountActualSpecified;

		public ItemType Item;

		[System.Xml.Serialization.XmlArrayItemAttribute("Transaction", IsNullable = false)]
		public TransactionType[] TransactionArray;

		public bool PayPalPreferred;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool PayPalPreferredSpecified;
	}
}
