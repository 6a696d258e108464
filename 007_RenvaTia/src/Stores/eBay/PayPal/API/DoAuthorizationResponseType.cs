/*
 * Authorization response that adds a transaction id and an amount, both read from the PayPalAPI
 * namespace.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class DoAuthorizationResponseType : AbstractResponseType 
	{
		public string TransactionID;

		public BasicAmountType Amount;
	}
}
