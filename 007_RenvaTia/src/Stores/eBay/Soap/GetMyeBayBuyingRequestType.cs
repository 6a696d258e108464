/*
 * Holds the customization for each buying list, and any list left null is omitted from the
 * request.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetMyeBayBuyingRequestType : AbstractRequestType {
		
		public ItemListCustomizationType WatchList;
		
		public ItemListCustomizationType BidList;
		
		public ItemListCustomizationType BestOfferList;
		
		public ItemListCustomizationType WonList;
		
		public ItemListCustomizationType LostList;
		
		/// <summary>
		/// The favorite searches, favorite sellers and second-chance offer fields take a
		/// MyeBaySelectionType instead of a list customization.
		/// </summary>
		public MyeBaySelectionType FavoriteSearches;
		
		public MyeBaySelectionType FavoriteSellers;
		
		public MyeBaySelectionType SecondChanceOffer;
	}
}
