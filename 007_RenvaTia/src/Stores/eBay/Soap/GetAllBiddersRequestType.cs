/*
 * Asks for the bidders on one item. CallMode has no Specified flag, so it is always sent.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetAllBiddersRequestType : AbstractRequestType {
		
		public string ItemID;
		
		public GetAllBiddersModeCodeType CallMode;
	}
}
