/*
 * Boarding details response whose details element is read from eBLBaseComponents through the
 * XmlElement override, unlike the type's PayPalAPI namespace.
 */
using System.Xml.Serialization;
using System.Xml;

namespace RenvaTia.Stores.Platforms.PayPal.WebServices
{
	[XmlType(Namespace="urn:ebay:api:PayPalAPI")]
	public class GetBoardingDetailsResponseType : AbstractResponseType 
	{
		[XmlElement(Namespace="urn:ebay:apis:eBLBaseComponents")]
		public GetBoardingDetailsResponseDetailsType GetBoardingDetailsResponseDetails;

	}
}
