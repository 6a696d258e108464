/*
 * Response carrying one RuName string, which stays null if the element is missing.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetRuNameResponseType : AbstractResponseType
	{

		public string RuName;
	}
}
