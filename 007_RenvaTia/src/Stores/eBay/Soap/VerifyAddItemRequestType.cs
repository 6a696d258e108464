/*
 * Carries an item and an optional external product ID for a verify-add call.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class VerifyAddItemRequestType : AbstractRequestType {
		
		public ItemType Item;

		public ExternalProductIDType ExternalProductID;
	}
}
