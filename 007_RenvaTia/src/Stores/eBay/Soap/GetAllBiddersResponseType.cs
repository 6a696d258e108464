/*
 * Response with a BidArray of Offer elements, a HighBidder string, a HighestBid amount and an
 * optional ListingStatus.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetAllBiddersResponseType : AbstractResponseType
	{

		[System.Xml.Serialization.XmlArrayItemAttribute("Offer", IsNullable = false)]
		public OfferType[] BidArray;

		public string HighBidder;

		public AmountType HighestBid;

		/// <summary>
		/// An enum cannot be null, so ListingStatusSpecified is what shows that ListingStatus came
		/// from the XML rather than being the enum's zero value.
		/// </summary>
		public ListingStatusCodeType ListingStatus;

		[System.Xml.Serialization.XmlIgnoreAttribute]
		public bool ListingStatusSpecified;
	}
}
