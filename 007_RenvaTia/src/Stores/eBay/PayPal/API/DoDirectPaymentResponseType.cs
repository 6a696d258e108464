/*
 * Direct payment response with an amount, AVS and CVV2 result codes and a transaction id, all as
 * PayPalAPI elements.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class DoDirectPaymentResponseType : AbstractResponseType 
	{
		public BasicAmountType Amount;

		public string AVSCode;

		public string CVV2Code;

		public string TransactionID;
	}
}
