/*
 * Asks for the high bidders on the item named by ItemID.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetHighBiddersRequestType : AbstractRequestType {

		public string ItemID;
	}
}
