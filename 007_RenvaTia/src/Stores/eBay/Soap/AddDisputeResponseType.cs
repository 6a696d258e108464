/*
 * Response shape that adds one DisputeID string to AbstractResponseType; if the element is
 * missing, DisputeID stays null.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class AddDisputeResponseType : AbstractResponseType
	{

		public string DisputeID;
	}
}
