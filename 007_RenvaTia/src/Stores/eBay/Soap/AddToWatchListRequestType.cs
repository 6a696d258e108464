/*
 * Lists the item IDs to add to a watch list.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class AddToWatchListRequestType : AbstractRequestType {
		
		/// <summary>
		/// Each array entry becomes its own ItemID element, with no wrapping element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ItemID")]
		public string[] ItemID;
	}
}
