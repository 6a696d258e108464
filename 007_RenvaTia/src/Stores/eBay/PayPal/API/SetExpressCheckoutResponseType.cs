/*
 * Express checkout setup response that adds a token string in the PayPalAPI namespace.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class SetExpressCheckoutResponseType : AbstractResponseType 
	{
		public string Token;
	}
}
