/*
 * Response with ItemID, Fees and two category ids. Fees maps a Fees wrapper element whose children
 * are each named Fee.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class AddLiveAuctionItemResponseType : AbstractResponseType
	{

		public string ItemID;

		[System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable = false)]
		public FeeType[] Fees;

		public string CategoryID;

		public string Category2ID;
	}
}
