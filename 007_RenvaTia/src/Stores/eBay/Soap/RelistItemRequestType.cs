/*
 * Relists an item and lists which fields were modified and which were deleted.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class RelistItemRequestType : AbstractRequestType {
		
		public ItemType Item;
		
		[System.Xml.Serialization.XmlElementAttribute("ModifiedFields")]
		public ModifiedFieldType[] ModifiedFields;

		/// <summary>
		/// Each deleted field name is written as a separate DeletedField element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("DeletedField")]
		public string[] DeletedField;
	}
}
