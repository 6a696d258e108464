/*
 * Holds the fields for offering an item to a chosen bidder, each serialized as a child element.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class AddSecondChanceItemRequestType : AbstractRequestType {
		
		public string RecipientBidderUserID;
		
		public AmountType BuyItNowPrice;
		
		/// <summary>
		/// No Specified flag pairs with CopyEmailToSeller, Duration or Site, so XmlSerializer
		/// always writes them, even at their defaults.
		/// </summary>
		public bool CopyEmailToSeller;
		
		public SecondChanceOfferDurationCodeType Duration;
		
		public string ItemID;
		
		public SiteCodeType Site;
	}
}
