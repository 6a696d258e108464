/*
 * Declares no fields of its own, so only the inherited base fields are serialized.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetStorePreferencesRequestType : AbstractRequestType {
	}
}
