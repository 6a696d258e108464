/*
 * Response with one details element, which the XmlElement override reads from eBLBaseComponents
 * instead of PayPalAPI.
 */
using System.Xml.Serialization;
using System.Xml;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class BAUpdateResponseType : AbstractResponseType 
	{
		[XmlElement(Namespace="urn:ebay:apis:eBLBaseComponents")]
		public BAUpdateResponseDetailsType BAUpdateResponseDetails;
	}
}
