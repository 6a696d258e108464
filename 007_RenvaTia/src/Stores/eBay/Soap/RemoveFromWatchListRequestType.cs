/*
 * Removes items from a watch list, either by a list of IDs or all at once.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class RemoveFromWatchListRequestType : AbstractRequestType {
		
		[System.Xml.Serialization.XmlElementAttribute("ItemID")]
		public string[] ItemID;
		
		public bool RemoveAllItems;
		
		/// <summary>
		/// RemoveAllItems is sent only while this is true.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RemoveAllItemsSpecified;
	}
}
