using System.Xml.Serialization;

namespace RenvaTia.Stores.eBay.PayPal.API
{
	/// <summary>
	/// Both fields take the PayPalAPI namespace.
	/// </summary>
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class DoAuthorizationResponseType : AbstractResponseType 
	{
		public string TransactionID;

		public BasicAmountType Amount;
	}
}
