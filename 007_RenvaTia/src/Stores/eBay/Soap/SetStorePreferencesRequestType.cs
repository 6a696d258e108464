/*
 * Wraps the store preferences to set, and a null StorePreferences is left out of the XML.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class SetStorePreferencesRequestType : AbstractRequestType {

		public StorePreferencesType StorePreferences;
	}
}
