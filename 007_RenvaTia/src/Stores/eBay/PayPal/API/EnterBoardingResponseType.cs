/*
 * Boarding response that adds only a token string, serialized in the PayPalAPI namespace.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class EnterBoardingResponseType : AbstractResponseType 
	{
		public string Token;

	}
}
