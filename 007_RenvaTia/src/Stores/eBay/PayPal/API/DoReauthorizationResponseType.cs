/*
 * Reauthorization response that adds only an authorization id, as a PayPalAPI element.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class DoReauthorizationResponseType : AbstractResponseType 
	{
		public string AuthorizationID;

	}
}
