/*
 * Response with a single Dispute object, left null when the XML has no Dispute element.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetDisputeResponseType : AbstractResponseType
	{

		public DisputeType Dispute;
	}
}
