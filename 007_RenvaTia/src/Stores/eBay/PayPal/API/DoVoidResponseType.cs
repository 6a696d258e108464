/*
 * Void response that adds only an authorization id, as a PayPalAPI element.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class DoVoidResponseType : AbstractResponseType 
	{
		public string AuthorizationID;
	}
}
