/*
 * Response with ItemID, Fees, CategoryID and Category2ID. All four are reference types, so absence
 * shows as null without a Specified flag.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class ReviseLiveAuctionItemResponseType : AbstractResponseType
	{

		public string ItemID;

		[System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable = false)]
		public FeeType[] Fees;

		public string CategoryID;

		public string Category2ID;
	}
}
