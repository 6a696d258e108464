/*
 * Wrapper holding a refund request, serialized as a RefundTransactionRequest element in the
 * PayPalAPI namespace.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace = "urn:ebay:api:PayPalAPI")]
	public class RefundTransactionReq 
	{
		public RefundTransactionRequestType RefundTransactionRequest;
	}
}
