/*
 * Search response whose results arrive as repeated PaymentTransactions elements, with no wrapper,
 * in the eBLBaseComponents namespace.
 */
using System.Xml.Serialization;
using System.Xml;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace = "urn:ebay:api:PayPalAPI")]
	public class TransactionSearchResponseType : AbstractResponseType
	{
		[XmlElement("PaymentTransactions", Namespace="urn:ebay:apis:eBLBaseComponents")]
		public PaymentTransactionSearchResultType[] PaymentTransactions;
	}
}
