/*
 * Response with four Item lists (bidding, lost, watched and won) plus favorite searches, favorite
 * sellers and second chance offers.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public partial class GetMyeBayResponseType : AbstractResponseType
	{

		/// <summary>
		/// All four arrays name their children Item, so only the wrapper element, named after each
		/// field, separates them. Renaming a field changes which XML it maps to.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable = false)]
		public ItemType[] BiddingItemArray;

		[System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable = false)]
		public ItemType[] LostItemArray;

		[System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable = false)]
		public ItemType[] WatchItemArray;

		[System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable = false)]
		public ItemType[] WonItemArray;

		public MyeBayFavoriteSearchListType FavoriteSearches;

		public MyeBayFavoriteSellerListType FavoriteSellers;

		public MyeBaySecondChanceOfferListType SecondChanceOffers;
	}
}
