/*
 * Request with an AuthenticationEntry, a display name and an Action enum; Action has no Specified
 * partner, so it is always written.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SetReturnURLRequestType : AbstractRequestType {
        public AuthenticationEntryType AuthenticationEntry;

        public string ApplicationDisplayName;

        public ModifyActionCodeType Action;
    }
}
