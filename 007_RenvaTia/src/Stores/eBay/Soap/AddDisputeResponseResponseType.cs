using System.Xml.Serialization;

namespace RenvaTia.Stores.eBay.Soap {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class AddDisputeResponseResponseType : AbstractResponseType
	{
	}
}
