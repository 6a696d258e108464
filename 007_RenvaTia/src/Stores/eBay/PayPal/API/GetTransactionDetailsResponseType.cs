/*
 * Transaction details response: the PaymentTransactionDetails element is read from
 * eBLBaseComponents into a PaymentTransactionType.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class GetTransactionDetailsResponseType : AbstractResponseType 
	{
		[XmlElement(Namespace="urn:ebay:apis:eBLBaseComponents")]
		public PaymentTransactionType PaymentTransactionDetails;
	}
}
