/*
 * Capture response holding a single details element, which the XmlElement override takes from the
 * eBLBaseComponents namespace.
 */
using System.Xml.Serialization;
using System.Xml;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class DoCaptureResponseType : AbstractResponseType 
	{
		[XmlElement(Namespace="urn:ebay:apis:eBLBaseComponents")]
		public DoCaptureResponseDetailsType DoCaptureResponseDetails;
	}
}
