using System.Xml.Serialization;

namespace RenvaTia.Stores.eBay.PayPal.API
{
	/// <summary>
	/// Unlike its base, fields here take the PayPalAPI namespace unless one names another.
	/// </summary>
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class DoVoidResponseType : AbstractResponseType 
	{
		public string AuthorizationID;
	}
}
