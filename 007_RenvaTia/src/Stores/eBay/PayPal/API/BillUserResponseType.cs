/*
 * Response whose BillUserResponseDetails element, a merchant pull payment, is mapped to
 * eBLBaseComponents rather than PayPalAPI.
 */
using System.Xml.Serialization;
using System.Xml;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class BillUserResponseType : AbstractResponseType 
	{
		[XmlElement(Namespace="urn:ebay:apis:eBLBaseComponents")]
		public MerchantPullPaymentResponseType BillUserResponseDetails;
	}
}
