/*
 * Options for a summary call: a sort order per list, size and age limits, and selections for
 * favorites and second-chance offers. Each enum and int option is written only when its Specified
 * flag is true.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetMyeBayRequestType : AbstractRequestType {
		
		public ItemSortTypeCodeType BiddingSort;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BiddingSortSpecified;
		
		public ItemSortTypeCodeType LostSort;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LostSortSpecified;
		
		/// <summary>
		/// MaxItemsPerList and MaxItemAgeInDays are ints, so 0 is a real value and only the flag
		/// decides whether each one is sent.
		/// </summary>
		public int MaxItemsPerList;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MaxItemsPerListSpecified;
		
		public int MaxItemAgeInDays;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MaxItemAgeInDaysSpecified;
		
		public ItemSortTypeCodeType WatchSort;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool WatchSortSpecified;
		
		public ItemSortTypeCodeType WonSort;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool WonSortSpecified;
		
		public MyeBaySelectionType FavoriteSearches;
		
		public MyeBaySelectionType FavoriteSellers;
		
		public MyeBaySelectionType SecondChanceOffers;
	}
}
